/*
 * Holds one dispensed item as a flat set of properties that XmlSerializer reads and writes, with
 * each property bound by XmlElement to an upper-case element name. Scalar members are
 * auto-properties, while each complex member is backed by a field that starts as a new instance,
 * so a freshly built item can have its sub-values filled in without null checks. No member
 * validates or links to another, so any rule between values, such as how NumberOfThisDispense
 * relates to MaximumNumberOfRepeats or IsLastDispense, must be kept by the caller.
 */
using System;
using System.Xml.Serialization;

namespace BranoTor
{
    /// <summary>
    /// Defines a DispenseItem
    /// </summary>
    public class DispenseItem
    {

        /// <summary>
        /// Gets/Sets DispenseItemIdentifier
        /// </summary>
        [XmlElement("DISPENSEITEMIDENTIFIER")]
        public Guid DispenseItemIdentifier
        {
            // Being a value type, this is written as DISPENSEITEMIDENTIFIER even when never
            // assigned.
            get;
            set;
        }

        /// <summary>
        /// Created up front so ThirPartyConsent is not null on a new item; assigning null through
        /// the setter undoes that, and XmlSerializer then leaves out the THIRDPARTYCONSENT element.
        /// </summary>
        private ThirdPartyConsent _thirPartyConsent = new ThirdPartyConsent();
        /// <summary>
        /// Gets/Sets ThirPartyConsent
        /// </summary>
        [XmlElement("THIRDPARTYCONSENT")]
        public ThirdPartyConsent ThirPartyConsent
        {
            get { return _thirPartyConsent; }
            set { _thirPartyConsent = value; }
        }

        /// <summary>
        /// Same eager creation as the consent field, so DateDispensed can be filled in straight
        /// after construction.
        /// </summary>
        private DateAndTime _dateDispensed = new DateAndTime();
        /// <summary>
        /// Gets/Sets DateDispensed
        /// </summary>
        [XmlElement("DATEDISPENSED")]
        public DateAndTime DateDispensed
        {
            get { return _dateDispensed; }
            set { _dateDispensed = value; }
        }

        /// <summary>
        /// Gets/Sets NumberOfThisDispense
        /// </summary>
        [XmlElement("NUMBEROFTHISDISPENSE")]
        public int NumberOfThisDispense
        {
            // No range or ordering check against MaximumNumberOfRepeats; an unset value is written
            // as 0.
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets IsLastDispense
        /// </summary>
        [XmlElement("ISLASTDISPENSE")]
        public bool IsLastDispense
        {
            // Not derived from NumberOfThisDispense or MaximumNumberOfRepeats; callers must set it
            // themselves, and it serializes as false when left alone.
            get;
            set;
        }
        /// <summary>
        /// Gets/Sets PrescriptionItemIdentifier
        /// </summary>
        [XmlElement("PRESCRIPTIONITEMIDENTIFIER")]
        public Guid PrescriptionItemIdentifier
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets BrandSubstitutionOccurred
        /// </summary>
        [XmlElement("BRANDSUBSTITUTIONOCCURRED")]
        public bool BrandSubstitutionOccurred
        {
            get;
            set;
        }

        /// <summary>
        /// The element name is CLAIMCATEGORYTYPE rather than the property name, so renaming the
        /// property keeps the XML unchanged, while editing the attribute string changes it.
        /// </summary>
        private CodedValue _claimCategory = new CodedValue();
        /// <summary>
        /// Gets/Sets ClaimCategory
        /// </summary>
        [XmlElement("CLAIMCATEGORYTYPE")]
        public CodedValue ClaimCategory
        {
            get { return _claimCategory; }
            set{ _claimCategory = value; }
        }

        /// <summary>
        /// Gets/Sets EarlySupplyWithPharmaceuticalBenefit
        /// </summary>
        [XmlElement("EARLYSUPPLYWITHPHARMACEUTICALBENEFIT")]
        public bool EarlySupplyWithPharmaceuticalBenefit
        {
            get;
            set;
        }

        /// <summary>
        /// The element is spelled THERAPEUTICGOODIDENTIFICATION regardless of how the type and
        /// property are spelled, because only the attribute string decides the XML name.
        /// </summary>
        private TherepeuticGoodIdentification _therepeuticGoodIdentification = new TherepeuticGoodIdentification();
        /// <summary>
        /// Gets/Sets TherepeuticGoodIdentification
        /// </summary>
        [XmlElement("THERAPEUTICGOODIDENTIFICATION")]
        public TherepeuticGoodIdentification TherepeuticGoodIdentification
        {
            get { return _therepeuticGoodIdentification; }
            set{ _therepeuticGoodIdentification = value; }
        }
        /// <summary>
        /// Gets/Sets ActiveIngredient
        /// </summary>
        [XmlElement("ACTIVEINGREDIENT")]
        public string ActiveIngredient
        {
            // Starts null, and XmlSerializer leaves out null strings, so ACTIVEINGREDIENT is
            // absent from the output until a value is set.
            get;
            set;
        }
        /// <summary>
        /// Form, ClaimCategory and PBSItemCode share the CodedValue type but each gets its own
        /// instance, so changing one does not touch the others.
        /// </summary>
        private CodedValue _form = new CodedValue();
        /// <summary>
        /// Gets/Sets Form
        /// </summary>
        [XmlElement("FORM")]
        public CodedValue Form
        {
            get { return _form; }
            set { _form = value; }
        }

        /// <summary>
        /// Gets/Sets Strength
        /// </summary>
        [XmlElement("STRENGTH")]
        public string Strength
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets Formula
        /// </summary>
        [XmlElement("FORMULA")]
        public string Formula
        {
            get;
            set;
        }

        /// <summary>
        /// Serialized under the PBS-prefixed name PBSEXTEMPORANEOUSINGREDIENTS, which differs from
        /// the property name.
        /// </summary>
        private PBSExtemproneousIngredients _extemporaneousIngredients = new PBSExtemproneousIngredients();
        /// <summary>
        /// Gets/Sets ExtemporaneousIngredients
        /// </summary>
        [XmlElement("PBSEXTEMPORANEOUSINGREDIENTS")]
        public PBSExtemproneousIngredients ExtemporaneousIngredients
        {
            get { return _extemporaneousIngredients; }
            set{ _extemporaneousIngredients = value; }
        }

        /// <summary>
        /// Eagerly created like the other complex members, so its fields can be set without first
        /// assigning a new object.
        /// </summary>
        private QuantityOfTherapeuticGood _quantityOfTherapeuticGood = new QuantityOfTherapeuticGood();
        /// <summary>
        /// Gets/Sets QuantityOfTherapeuticGood
        /// </summary>
        [XmlElement("QUANTITYOFTHERAPEUTICGOOD")]
        public QuantityOfTherapeuticGood QuantityOfTherapeuticGood
        {
            get { return _quantityOfTherapeuticGood; }
            set{ _quantityOfTherapeuticGood = value; }
        }

        /// <summary>
        /// Gets/Sets CloseTheGapBenefit
        /// </summary>
        [XmlElement("PBSCLOSETHEGAPBENEFIT")]
        public string CloseTheGapBenefit
        {
            // Held as free text rather than a number or flag; written as PBSCLOSETHEGAPBENEFIT and
            // left out while null.
            get;
            set;
        }

        private CodedValue _pbsItemCode = new CodedValue();
        /// <summary>
        /// Gets/Sets PBSItemCode
        /// </summary>
        [XmlElement("PBSITEMCODE")]
        public CodedValue PBSItemCode
        {
            get { return _pbsItemCode; }
            set { _pbsItemCode = value; }
        }

        /// <summary>
        /// Gets/Sets PBSItemManufacturer
        /// </summary>
        [XmlElement("PBSITEMMANUFACTURERCODE")]
        public string PBSItemManufacturer
        {
            // Maps to PBSITEMMANUFACTURERCODE, so the XML carries a code element even though the
            // property name omits that word.
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets MaximumNumberOfRepeats
        /// </summary>
        [XmlElement("MAXIMUMNUMBEROFREPEATS")]
        public int MaximumNumberOfRepeats
        {
            // A plain int with no bounds; negative values are accepted and written as given.
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets AdditionalComments
        /// </summary>
        [XmlElement("ADDITIONALCOMMENTS")]
        public string AdditionalComments
        {
            // Free-form text with no length limit here; null leaves out ADDITIONALCOMMENTS.
            get;
            set;
        }
    }
}
