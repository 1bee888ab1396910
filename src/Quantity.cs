/*
 * A double amount plus coded units; VALUE is always written, as 0 when unset, and UNITS starts as
 * an empty coded value.
 */
using System.Xml.Serialization;

namespace BranoTor
{
    public class Quantity
    {
        private CodedValue _units = new CodedValue();

        [XmlElement("VALUE")]
        public double Value { get; set; }

        [XmlElement("UNITS")]
        public CodedValue Units { get { return _units; } set { _units = value; } }
        


    }
}
