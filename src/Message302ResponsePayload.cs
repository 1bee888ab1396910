/*
 * A payload type with no members, so it serializes with no child elements.
 */
using System.Xml.Serialization;

namespace BranoTor {
    public class Message302ResponsePayload : IPayload {
    }
}
