/*
 * Holds an address as six strings, each written as an uppercase XML element such as LINE1 or
 * POSTCODE. All start null, and XmlSerializer leaves a null string out of the output.
 */
using System.Xml.Serialization;

namespace BranoTor {
    /// <summary>
    /// ISO 11179
    /// </summary>
    public class Address {

        #region class props
        [XmlElement("LINE1")]
        public string Line1 {
            get; set;
        }
        [XmlElement("LINE2")]
        public string Line2 {
            get; set;
        }
        [XmlElement("LINE3")]
        public string Line3 {
            get; set;
        }
        [XmlElement("SUBURB")]
        public string Suburb {
            get; set;
        }
        [XmlElement("STATE")]
        public string State {
            get; set;
        }
        [XmlElement("POSTCODE")]
        public string PostCode {
            get; set;
        }
        #endregion
    }
}
