using System.Collections.Generic;
using System.Xml.Serialization;

namespace BranoTor
{
    /// <summary>
    /// Repeated DISPENSERECORD elements with no wrapper inside this element.
    /// </summary>
    public class DocumentSetDispenseRecords
    {
        private List<DispenseRecord> _discRecords = new List<DispenseRecord>();

        [XmlElement("DISPENSERECORD")]
        public List<DispenseRecord> DispenseRecords { get { return _discRecords; } set { _discRecords = value; } }
    }
}
