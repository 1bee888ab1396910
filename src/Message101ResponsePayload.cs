/*
 * Payload type that adds no members of its own to IPayload.
 */
using System.Xml.Serialization;

namespace BranoTor
{
    public class Message101ResponsePayload : IPayload
    {
    }
}
