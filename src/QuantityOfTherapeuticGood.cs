/*
 * Describes an amount of a good: a free-text description, a double quantity that is always
 * written, 0 when unset, and a coded dose unit created non-null.
 */
using System.Xml.Serialization;

namespace BranoTor
{
    public class QuantityOfTherapeuticGood
    {
        private CodedValue _doseUnit = new CodedValue();

        [XmlElement("DESCRIPTION")]
        public string Description { get; set; }

        [XmlElement("QUANTITY")]
        public double Quantity { get; set; }

        [XmlElement("DOSEUNIT")]
        public CodedValue DoseUnit { get { return _doseUnit; } set { _doseUnit = value; } }

    }
}
