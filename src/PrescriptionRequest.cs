/*
 * Assembles one prescription request: the subject of care, the prescriber and their organisation,
 * the dispenser and the dispensing organisation, request and dispense identifiers, when the
 * request was written, the prescriber's instruction detail, the requested item and a free-text
 * note. Every nested object is created with the instance, so each part can be filled through its
 * getter, and an untouched part still serializes as an element. RequesterNode, declared alongside,
 * is the one-string wrapper behind REQUESTERNOTE.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace BranoTor {
    public class PrescriptionRequest{
        #region private vars
        private BranoTor.SubjectOfCare _subjectOfCare = new SubjectOfCare();
        private BranoTor.Prescriber _prescriber = new Prescriber();
        private BranoTor.PrescriberOrganisation _prescriberOrganisation = new PrescriberOrganisation();
        private BranoTor.Dispenser _dispenser = new Dispenser();
        private BranoTor.DispenserOrganisation _dispenserOrganisation = new DispenserOrganisation();
        private DateAndTime _requestDate = new DateAndTime();
        private PrescriberInstructionDetail _prescriberInstructionDetail = new PrescriberInstructionDetail();
        private PrescriptionRequestItem _prescriptionRequestItem = new PrescriptionRequestItem();
        /// <summary>
        /// Holds the RequesterNode written as REQUESTERNOTE; its NOTE child is left out while Note
        /// is null.
        /// </summary>
        private BranoTor.RequesterNode _requesterNote = new RequesterNode();
        #endregion

        #region class props
        [XmlElement("SUBJECTOFCARE")]
        public SubjectOfCare SubjectOfCare {
            get { return _subjectOfCare; }
            set { _subjectOfCare = value; }
        }
        [XmlElement("PRESCRIBER")]
        public Prescriber Prescriber {
            get { return _prescriber; }
            set { _prescriber = value; }
        }
        [XmlElement("PRESCRIBERORGANISATION")]
        public PrescriberOrganisation PrescriberOrganisation {
            get { return _prescriberOrganisation; }
            set { _prescriberOrganisation = value; }
        }
        [XmlElement("DISPENSER")]
        public Dispenser Dispenser {
            get { return _dispenser; }
            set { _dispenser = value; }
        }
        /// <summary>
        /// The element is DISPENSINGORGANISATION; the XML name comes only from this attribute, so
        /// renaming the property leaves the output unchanged.
        /// </summary>
        [XmlElement("DISPENSINGORGANISATION")]
        public DispenserOrganisation DispenserOrganisation {
            get { return _dispenserOrganisation; }
            set { _dispenserOrganisation = value; }
        }

        
        /// <summary>
        /// Both identifiers are Guids, so they are always written, even when never assigned.
        /// </summary>
        [XmlElement("PRESCRIPTIONREQUESTIDENTIFIER")]
        public System.Guid PrescriptionRequestIdentifier { 
            get; set;
        }
        [XmlElement("DISPENSEITEMIDENTIFIER")]
        public System.Guid DispenseItemIdentifier { 
            get; set;
        }

        /// <summary>
        /// Maps to DATETIMEREQUESTWRITTEN. As a DateAndTime, its date and time parts are checked
        /// separately by that type's setters.
        /// </summary>
        [XmlElement("DATETIMEREQUESTWRITTEN")]
        public BranoTor.DateAndTime RequestDate {
            get { return _requestDate; }
            set { _requestDate = value; }
        }

        [XmlElement("PRESCRIBERINSTRUCTIONDETAIL")]
        public PrescriberInstructionDetail PrescriberInstructionDetail {
            get { return _prescriberInstructionDetail; }
            set { _prescriberInstructionDetail = value; }
        }

        [XmlElement("PRESCRIPTIONREQUESTITEM")]
        public PrescriptionRequestItem PrescriptionRequestItem {
            get { return _prescriptionRequestItem; }
            set { _prescriptionRequestItem = value; }
        }
        [XmlElement("REQUESTERNOTE")]
        public BranoTor.RequesterNode RequesterNote {
            get { return _requesterNote; }
            set { _requesterNote = value; }
        }

        #endregion
    }

    /// <summary>
    /// Wraps the note string so it nests as NOTE inside REQUESTERNOTE.
    /// </summary>
    public class RequesterNode {
        #region class props
        [XmlElement("NOTE")]
        public string Note {
            get; set;
        }
        #endregion
    }
}
