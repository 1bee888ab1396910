/*
 * Describes one dispense of a prescription item: a nested first-dispense record, a qualifying
 * flag, the number of this dispense, whether it is the last one, the item's Guid, and the
 * dispensed good with its active ingredient, form, strength, formula and extemporaneous
 * ingredients. The good fields reuse the element names and types that PrescriptionItem uses for
 * the same data. Nested objects are created with the instance, so each serializes as an element
 * unless set to null.
 */
using System;
using System.Xml.Serialization;

namespace BranoTor {
    public class ThisDispense {
        #region private vars
        private ThisDispenseFirstDispense _firstDispense = new ThisDispenseFirstDispense();
        private TherepeuticGoodIdentification _therepeuticGoodIdentification = new TherepeuticGoodIdentification();
        private CodedValue _form = new CodedValue();
        private PBSExtemproneousIngredients _extemporaneousIngredients = new PBSExtemproneousIngredients();
        #endregion

        #region class props




        [XmlElement("FIRSTDISPENSE")]
        public ThisDispenseFirstDispense FirstDispense {
            get { return _firstDispense; }
            set { _firstDispense = value; }
        }

        /// <summary>
        /// Maps to SCRIPTQUALIFYINGFLAG. This bool and the int and bool below are always written,
        /// as false or 0 when unset.
        /// </summary>
        [XmlElement("SCRIPTQUALIFYINGFLAG")]
        public bool ScriptQualifying {
            get; set;
        }

        /// <summary>
        /// Nothing ties this number to IsLastDispense; the two are set independently.
        /// </summary>
        [XmlElement("NUMBEROFTHISDISPENSE")]
        public int NumberOfThisDispense {
            get; set;
        }


        [XmlElement("ISLASTDISPENSE")]
        public bool IsLastDispense {
            get; set;
        }

        /// <summary>
        /// As a Guid, it is always written, even when never assigned.
        /// </summary>
        [XmlElement("PRESCRIPTIONITEMIDENTIFIER")]
        public System.Guid PrescriptionItemIdentifier {
            get; set;
        }


        [XmlElement("THERAPEUTICGOODIDENTIFICATION")]
        public TherepeuticGoodIdentification TherepeuticGoodIdentification {
            get { return _therepeuticGoodIdentification; }
            set { _therepeuticGoodIdentification = value; }
        }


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
            get;
            set;
        }        

        [XmlElement("FORMULA")]
        public string Formula {
            get;
            set;
        }

         [XmlElement("PBSEXTEMPORANEOUSINGREDIENTS")]
         public PBSExtemproneousIngredients ExtemporaneousIngredients  {
            get { return _extemporaneousIngredients; }
            set { _extemporaneousIngredients = value; }
        }

        #endregion
    }
}
