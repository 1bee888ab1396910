/*
 * Payload whose only content is a GETPRESCRIPTION element, created up front so a new payload
 * writes that element instead of omitting it.
 */
using System.Xml.Serialization;

namespace BranoTor
{
    public class Message103ResponsePayload : IPayload
    {
        private GetPrescription _getPrescription = new GetPrescription();

        [XmlElement("GETPRESCRIPTION")]
        public GetPrescription GetPrescription { get { return _getPrescription; } set { _getPrescription = value; } }
    }
}
