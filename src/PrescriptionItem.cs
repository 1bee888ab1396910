/*
 * Holds one prescribed item for XML exchange: its identifiers, when it was written and when it
 * expires, the good and its form, strength, formula and extemporaneous ingredients, directions,
 * dose, timing and administration, quantity, repeat limits, benefit and authority codes, and
 * free-text notes. Every nested object is created with the instance, so a new item writes an
 * element for each of them. Unset strings are left out, while unset Guid, int and bool values are
 * written with their defaults.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace BranoTor {
    /// <summary>
    /// Details of the focal therapeutic good identity and intent of issue
    /// </summary>
    public  class PrescriptionItem{
        #region private vars
        /// <summary>
        /// The written time is a DateAndTime, so setting its parts runs that type's checks, which
        /// reject a time on the date and a date on the time.
        /// </summary>
        DateAndTime _prescriptionWritten = new DateAndTime();
        DateOnly _prescriptionExpires = new DateOnly();
        TherepeuticGoodIdentification _therepeuticGoodIdentification = new TherepeuticGoodIdentification();
        CodedValue _form = new CodedValue();
        PBSExtemproneousIngredients _extemporaneousIngredients = new PBSExtemproneousIngredients();
        Dose _dose = new Dose();
        Timing _timing = new Timing();
        Administration _administration = new Administration();
        QuantityOfTherapeuticGood _quantityOfTherapeuticGood = new QuantityOfTherapeuticGood();
        CodedValue _medicalBenefitCategoryType = new CodedValue();
        CodedValue _pbsItemCode = new CodedValue();
        CodedValue _groundsForConcurrentSupply = new CodedValue();
        #endregion
        #region class props

        /// <summary>
        /// A Guid cannot be null, so this element is always written, even when never assigned.
        /// </summary>
        [XmlElement("PRESCRIPTIONITEMIDENTIFIER")]
        public System.Guid PrescriptionItemIdentifier {
            get; set;
        }


         [XmlElement("PRESCRIPTIONWRITTEN")]
         public DateAndTime PrescriptionWritten {
            get { return _prescriptionWritten; }
            set { _prescriptionWritten = value; }
        }


         [XmlElement("PRESCRIPTIONEXPIRES")]
         public DateOnly PrescriptionExpires {
            get { return _prescriptionExpires; }
            set { _prescriptionExpires = value; }
        }
        

         [XmlElement("THERAPEUTICGOODIDENTIFICATION")]
         public TherepeuticGoodIdentification TherepeuticGoodIdentification { 
            get  { return _therepeuticGoodIdentification; }
            set { _therepeuticGoodIdentification = value; }
        }


         /// <summary>
         /// This and the other free-text fields (strength, formula, directions, instructions,
         /// comments) are plain strings with no format check; a null one is left out of the XML.
         /// </summary>
         [XmlElement("ACTIVEINGREDIENT")]
         public string ActiveIngredient {
             get; set; 
        }



         [XmlElement("FORM")]
         public CodedValue Form {
             get { return _form; }
             set { _form = value; }
        }


         [XmlElement("STRENGTH")]
         public string Strength {
             get; set;
        }        

         [XmlElement("FORMULA")]
         public string Formula {
             get; set;
        }

         /// <summary>
         /// The ingredient list inside this object writes its items as PBSEXTEMPORANEOUSINGREDIENT
         /// children of this PBSEXTEMPORANEOUSINGREDIENTS element.
         /// </summary>
         [XmlElement("PBSEXTEMPORANEOUSINGREDIENTS")]
         public PBSExtemproneousIngredients  ExtemporaneousIngredients {
             get{ return _extemporaneousIngredients; }
             set { _extemporaneousIngredients = value; }
        }

         [XmlElement("DIRECTIONS")]
        public string Directions {
             get; set; 
        }

         [XmlElement("DOSE")]
         public  Dose Dose {
             get { return  _dose; }
             set { _dose = value; }
        }

         [XmlElement("TIMING")]
         public  Timing Timing {
            get { return _timing; }
            set { _timing = value; }
        }

         [XmlElement("ADMINISTRATION")]
         public Administration Administration {
            get { return _administration; }
            set { _administration = value; }
        }

         [XmlElement("COMPLEXINSTRUCTIONS")]
         public string ComplexInstructions {
             get; set;
        }

         [XmlElement("QUANTITYOFTHERAPEUTICGOOD")]
         public  QuantityOfTherapeuticGood QuantityOfTherapeuticGood {
            get { return _quantityOfTherapeuticGood; }
            set { _quantityOfTherapeuticGood = value; }
        }

         /// <summary>
         /// Maps to BRANDSUBSTITUTEALLOWED. A bool is always written, as false when never set.
         /// </summary>
         [XmlElement("BRANDSUBSTITUTEALLOWED")]
         public bool BrandSubstitutesAllowed {
            get; set;
        }

         /// <summary>
         /// Both repeat fields are ints with no range check, so a negative value is accepted as is,
         /// and an unset one is written as 0.
         /// </summary>
         [XmlElement("MAXIMUMNUMBEROFREPEATS")]
         public int MaximumNumberOfRepeats {
            get; set;
        }

         [XmlElement("MINIMUMINTERVALBETWEENREPEATS")]
         public  int  MinimumIntervalBetweenRepeats {
            get; set;
        }

         [XmlElement("MEDICALBENEFITCATEGORYTYPE")]
         public CodedValue MedicalBenefitCategoryType {
            get { return _medicalBenefitCategoryType; }
            set { _medicalBenefitCategoryType = value; }
        }

         /// <summary>
         /// Unlike the neighbouring benefit fields, this one is a plain string rather than a
         /// CodedValue.
         /// </summary>
         [XmlElement("PBSCLOSETHEGAPBENEFIT")]
         public string CloseTheGapBenefit {
            get; set;
        }

         [XmlElement("PBSITEMCODE")]
         public CodedValue  PBSItemCode {
             get { return _pbsItemCode; }
             set { _pbsItemCode = value; }
        }

         /// <summary>
         /// Maps to PBSITEMMANUFACTURERCODE; the element name, not the property name, is what
         /// appears in the XML.
         /// </summary>
         [XmlElement("PBSITEMMANUFACTURERCODE")]
         public  string PBSItemManufacturer {
            get; set;
        }

         [XmlElement("GROUNDSFORCONCURRENTSUPPLY")]
         public CodedValue GroundsForConcurrentSupply {
            get { return _groundsForConcurrentSupply; }
            set { _groundsForConcurrentSupply = value; }
        }

         [XmlElement("PBSAUTHORITYPRESCRIPTIONNUMBER")]
         public   string PBSAuthorityPrescriptionNumber {
            get; set;
        }

         [XmlElement("PBSAUTHORITYAPPROVALNUMBER")]
         public string PBSAuthorityApprovalNumber {
             get; set;
        }

         [XmlElement("STREAMLINEDAUTHORITYAPPROVALNUMBER")]
         public  string  StreamlinedAuthorityApprovalNumber {
             get; set; 
        }

         [XmlElement("STATEAUTHORITYNUMBER")]
         public  string StateAuthorityNumber {
            get; set;
        }

         [XmlElement("REASONFORTHERAPEUTICGOOD")]
         public  string ReasonForTherapeuticGood {
            get; set;
        }

         [XmlElement("ADDITIONALCOMMENTS")]
         public  string  AdditionalComments {
             get; set; 
        }

         /// <summary>
         /// Like the item identifier, these two Guids are always written because they cannot be
         /// null.
         /// </summary>
         [XmlElement("DISPENSEITEMIDENTIFIER")]
         public  System.Guid DispenseItemIdentifier {
             get; set; 
        }

         [XmlElement("MEDICATIONINSTRUCTIONIDENTIFIER")]
         public  System.Guid MedicationInstructionIdentifier {
             get; set; 
        }

        #endregion

    }
}
