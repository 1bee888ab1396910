/*
 * Defines the prescription payload and three helper types it nests. Prescription holds eight child
 * objects, from SUBJECTOFCARE to PRESCRIPTIONNOTEDETAIL, each created with the instance, so
 * callers can set nested values without null checks and a new prescription writes every section.
 * ThirdPartyConsent and PrescriptionItems hold lists written as repeated CODE and PRESCRIPTIONITEM
 * elements inside their own wrapper element, while PrescriptionNoteDetail holds a single note
 * string.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BranoTor
{
    /// <summary>
    /// Derives from IPayload, so a Prescription can be assigned wherever the message classes expect
    /// a payload object.
    /// </summary>
    public class Prescription : IPayload
    {
        private SubjectOfCare _subjectOfCare = new SubjectOfCare();

        [XmlElement("SUBJECTOFCARE")]
        public SubjectOfCare SubjectOfCare
        {
            get { return _subjectOfCare; }
            set { _subjectOfCare = value; }
        }

        private Prescriber _prescriber = new Prescriber();

        [XmlElement("PRESCRIBER")]
        public Prescriber Prescriber
        {
            get { return _prescriber; }
            set { _prescriber = value; }
        }

        private PrescriberOrganisation _prescriberOrganisation = new PrescriberOrganisation();

        [XmlElement("PRESCRIBERORGANISATION")]
        public PrescriberOrganisation PrescriberOrganisation
        {
            get { return _prescriberOrganisation; }
            set { _prescriberOrganisation = value; }
        }


        /// <summary>
        /// The property is ThirPartyConsent as it stands; the attribute writes it as
        /// THIRDPARTYCONSENT.
        /// </summary>
        private ThirdPartyConsent _thirPartyConsent = new ThirdPartyConsent();

        [XmlElement("THIRDPARTYCONSENT")]
        public ThirdPartyConsent ThirPartyConsent
        {
            get { return _thirPartyConsent; }
            set { _thirPartyConsent = value; }
        }


        private PrescriptionIdentifier _prescriptionIdentifier = new PrescriptionIdentifier();

        [XmlElement("PRESCRIPTIONIDENTIFIER")]
        public PrescriptionIdentifier PrescriptionIdentifier
        {
            get { return _prescriptionIdentifier; }
            set { _prescriptionIdentifier = value; }
        }

        /// <summary>
        /// Setting this to null drops the PRESCRIPTIONITEMS element entirely instead of writing an
        /// empty wrapper.
        /// </summary>
        private PrescriptionItems _prescriptionItems = new PrescriptionItems();

        [XmlElement("PRESCRIPTIONITEMS")]
        public PrescriptionItems PrescriptionItems
        {
            get { return _prescriptionItems; }
            set { _prescriptionItems = value; }
        }

        private Observations _observations = new Observations();

        [XmlElement("OBSERVATIONS")]
        public Observations Observations
        {
            get { return _observations; }
            set { _observations = value; }
        }

        /// <summary>
        /// Backs PrescriptionNoteDetail; starting non-null means an unset note still yields an
        /// empty PRESCRIPTIONNOTEDETAIL element.
        /// </summary>
        private PrescriptionNoteDetail _prescriptionNote = new PrescriptionNoteDetail();

        [XmlElement("PRESCRIPTIONNOTEDETAIL")]
        public PrescriptionNoteDetail PrescriptionNoteDetail
        {
            get { return _prescriptionNote; }
            set { _prescriptionNote = value; }
        }
    }

    /// <summary>
    /// Single NOTE string; a null note leaves its wrapper element with no NOTE child.
    /// </summary>
    public class PrescriptionNoteDetail
    {
        [XmlElement("NOTE")]
        public string Note { get; set; }
    }

    /// <summary>
    /// Each string in Codes becomes its own CODE element; an empty list leaves THIRDPARTYCONSENT
    /// with no children.
    /// </summary>
    public class ThirdPartyConsent
    {
        private List<string> _codes = new List<string>();

        [XmlElement("CODE")]
        public List<string> Codes { get { return _codes; } set { _codes = value; } }
    }

    /// <summary>
    /// Wrapper whose list items are written as sibling PRESCRIPTIONITEM elements directly inside
    /// PRESCRIPTIONITEMS; a null list writes none.
    /// </summary>
    public class PrescriptionItems
    {
        private List<PrescriptionItem> _prescItems = new List<PrescriptionItem>();

        [XmlElement("PRESCRIPTIONITEM")]
        public List<PrescriptionItem> ListPrescriptionItem { get { return _prescItems; } set { _prescItems = value; } }
    }

}
