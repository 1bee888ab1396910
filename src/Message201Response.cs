/*
 * Defines the payload that carries a PRESCRIPTIONREQUEST element, and PrescriptionRequestItem, the
 * XML shape of one requested medicine: identification, form, strength, directions, dose, timing,
 * administration, quantity, benefit codes and authority numbers. Every nested object member starts
 * as a new instance, so callers can set child values without null checks, and a fresh item writes
 * all those child elements even when nothing is filled in. String members left null are omitted by
 * XmlSerializer, while the bool is always written.
 */
using System.Xml.Serialization;

namespace BranoTor
{
    public class Message201ResponsePayload : IPayload
    {
        /// <summary>
        /// Created with the payload, so serializing a new payload gives an empty
        /// PRESCRIPTIONREQUEST element rather than none.
        /// </summary>
        private PrescriptionRequest _req = new PrescriptionRequest();

        [XmlElement("PRESCRIPTIONREQUEST")]
        public PrescriptionRequest PrescriptionRequest { get { return _req; } set { _req = value; } }
    }

    public class PrescriptionRequestItem
    {
        /// <summary>
        /// The XML tag comes from the attribute below, not from the type or property name, so
        /// renaming either leaves the wire format unchanged.
        /// </summary>
        private TherepeuticGoodIdentification _therepeuticGoodIdentification = new TherepeuticGoodIdentification();

        [XmlElement("THERAPEUTICGOODIDENTIFICATION")]
        public TherepeuticGoodIdentification TherepeuticGoodIdentification { get { return _therepeuticGoodIdentification; } set { _therepeuticGoodIdentification = value; } }

        [XmlElement("ACTIVEINGREDIENT")]
        public string ActiveIngredient { get; set; }

        /// <summary>
        /// Starts non-null, so FORM is written as an element even when its code and text are both
        /// null.
        /// </summary>
        private CodedValue _form = new CodedValue();

        [XmlElement("FORM")]
        public CodedValue Form { get { return _form; } set { _form = value; } }

        [XmlElement("STRENGTH")]
        public string Strength { get; set; }

        [XmlElement("FORMULA")]
        public string Formula { get; set; }


        /// <summary>
        /// Created eagerly like the other nested members, so PBSEXTEMPORANEOUSINGREDIENTS is
        /// written even for an item with no extemporaneous ingredients.
        /// </summary>
        private PBSExtemproneousIngredients _extemporaneousIngredients = new PBSExtemproneousIngredients();

        [XmlElement("PBSEXTEMPORANEOUSINGREDIENTS")]
        public PBSExtemproneousIngredients ExtemporaneousIngredients { get { return _extemporaneousIngredients; }  set { _extemporaneousIngredients = value; } }

        [XmlElement("DIRECTIONS")]
        public string Directions { get; set; }

        /// <summary>
        /// Dose, Timing, Administration and QuantityOfTherapeuticGood are all created here, so a
        /// maintainer filling one nested value can write straight into it.
        /// </summary>
        private Dose _dose = new Dose();

        [XmlElement("DOSE")]
        public Dose Dose { get { return _dose; } set { _dose = value; } }

        private Timing _timing = new Timing();

        [XmlElement("TIMING")]
        public Timing Timing 
        { 
            get { return _timing; } 
            set { _timing = value; } 
        }

        private Administration _administration = new Administration();

        [XmlElement("ADMINISTRATION")]
        public Administration Administration
        {
            get { return _administration; }
            set { _administration = value; }
        }

        /// <summary>
        /// Free text; as with every string here, null leaves the element out and an empty string
        /// writes an empty element.
        /// </summary>
        [XmlElement("COMPLEXINSTRUCTIONS")]
        public string ComplexInstructions { get; set; }

        /// <summary>
        /// Carries a double quantity, so QUANTITY inside it is always written, as 0 when unset.
        /// </summary>
        private QuantityOfTherapeuticGood _quantityOfTherapeuticGood = new QuantityOfTherapeuticGood();

        [XmlElement("QUANTITYOFTHERAPEUTICGOOD")]
        public QuantityOfTherapeuticGood QuantityOfTherapeuticGood
        {
            get { return _quantityOfTherapeuticGood; }
            set { _quantityOfTherapeuticGood = value; }
        }


        /// <summary>
        /// A bool is a value type, so this element is always written, as false when never set; the
        /// XML tag is BRANDSUBSTITUTEALLOWED even though the property name is plural.
        /// </summary>
        [XmlElement("BRANDSUBSTITUTEALLOWED")]
        public bool BrandSubstitutesAllowed { get; set; }

        /// <summary>
        /// Coded values start non-null, so MEDICALBENEFITCATEGORYTYPE and PBSITEMCODE appear as
        /// elements even when their code and text are null.
        /// </summary>
        private CodedValue _medicalBenefitCategoryType = new CodedValue();

        [XmlElement("MEDICALBENEFITCATEGORYTYPE")]
        public CodedValue MedicalBenefitCategoryType { get { return _medicalBenefitCategoryType; } set { _medicalBenefitCategoryType = value; } }

        /// <summary>
        /// Held as a string rather than a bool, so the element is left out when unset instead of
        /// being sent with a default value.
        /// </summary>
        [XmlElement("PBSCLOSETHEGAPBENEFIT")]
        public string CloseTheGapBenefit { get; set; }

        private CodedValue _pbsItemCode = new CodedValue();

        [XmlElement("PBSITEMCODE")]
        public CodedValue PBSItemCode { get { return _pbsItemCode; } set { _pbsItemCode = value; } }

        /// <summary>
        /// The property name drops the word Code, but the element written is
        /// PBSITEMMANUFACTURERCODE.
        /// </summary>
        [XmlElement("PBSITEMMANUFACTURERCODE")]
        public string PBSItemManufacturer { get; set; }

        /// <summary>
        /// The authority and approval numbers are plain strings with no format check here; any left
        /// null are omitted from the XML.
        /// </summary>
        [XmlElement("PBSAUTHORITYPRESCRIPTIONNUMBER")]
        public string PBSAuthorityPrescriptionNumber { get; set; }

        [XmlElement("PBSAUTHORITYAPPROVALNUMBER")]
        public string PBSAuthorityApprovalNumber { get; set; }

        [XmlElement("STREAMLINEDAUTHORITYAPPROVALNUMBER")]
        public string StreamlinedAuthorityApprovalNumber { get; set; }

        [XmlElement("STATEAUTHORITYNUMBER")]
        public string StateAuthorityNumber { get; set; }

        [XmlElement("REASONFORTHERAPEUTICGOOD")]
        public string ReasonForTherapeuticGood { get; set; }

        [XmlElement("ADDITIONALCOMMENTS")]
        public string AdditionalComments { get; set; }

    }
}
