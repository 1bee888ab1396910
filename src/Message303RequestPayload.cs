/*
 * Request payload carrying one DISPENSERECORD element, created up front so a new payload writes
 * the element rather than omitting it.
 */
using System.Xml.Serialization;

namespace BranoTor
{
    public class Message303RequestPayload : IPayload
    {
        private DispenseRecord _dispenseRecord = new DispenseRecord();

        [XmlElement("DISPENSERECORD")]
        public DispenseRecord DispenseRecord { get { return _dispenseRecord; } set { _dispenseRecord = value; } }
    }
}
