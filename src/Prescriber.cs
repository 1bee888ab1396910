/*
 * Describes the prescriber: HPII and prescriber number strings, coded role and occupation, a
 * structured name and contact details. The four nested objects are created with the instance, so
 * callers can fill e.g. Name directly, and each part serializes as an element unless replaced with
 * null.
 */
using System.Xml.Serialization;

namespace BranoTor {
    /// <summary>
    /// ISO 11179
    /// </summary>
    public class Prescriber {

        #region private vars
        private CodedValue _role = new CodedValue();
        private CodedValue _occupation = new CodedValue();
        private PersonName _name = new PersonName();
        private PersonContactDetails _contactDetails = new PersonContactDetails();
        #endregion

        #region class props
        /// <summary>
        /// Identifier strings are stored as given; no length or digit check runs here.
        /// </summary>
        [XmlElement("HPII")]
        public string HPII {
            get; set;
        }
        [XmlElement("PRESCRIBERNUMBER")]
        public string PrescriberNumber {
            get; set;
        }

        [XmlElement("ROLE")]
        public CodedValue Role {
            get { return _role; }
            set { _role = value; }
        }
        [XmlElement("OCCUPATION")]
        public CodedValue Occupation {
            get { return _occupation; }
            set { _occupation = value; }
        }

        [XmlElement("NAME")]
        public PersonName Name {
            get { return _name; }
            set { _name = value; }
        }

        [XmlElement("CONTACTDETAILS")]
        public PersonContactDetails ContactDetails {
            get { return _contactDetails; }
            set { _contactDetails = value; }
        }


        #endregion
    }
}
