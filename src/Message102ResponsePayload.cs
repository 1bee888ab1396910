/*
 * Payload type that adds no members of its own to IPayload.
 */
using System.Xml.Serialization;

namespace BranoTor
{ 
    public class Message102ResponsePayload : IPayload
    {
    }
}
