/*
 * Plain data pair: a CODE string and a TEXT string, each written as its own element.
 */
using System.Xml.Serialization;

namespace BranoTor
{
    public class CodedValue
    {
        [XmlElement("CODE")]
        public string Code { get; set; }

        [XmlElement("TEXT")]
        public string Text { get; set; }
    }
}
