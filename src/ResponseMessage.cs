/*
 * Root RESPONSE object built by the socket exchange. Besides HEADER and PAYLOAD, it keeps outside
 * the XML a list of extra payload types used to build serializers, plus an ErrorMessage for
 * replies that are not XML.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace BranoTor
{
    [XmlRoot("RESPONSE")]
    public class ResponseMessage
    {
        private ResponseHeader _header = new ResponseHeader();
        private List<Type> extraTypeList = new List<Type>();
        private string _ErrorMessage = string.Empty;

        [XmlIgnore]
        public List<Type> ExtraTypeList
        {
            get { return extraTypeList; }
            set { extraTypeList = value; }

        }

        [XmlIgnore]
        public Type[] ExtraType
        {
            // Returns a new array built from the list on each read, so changing that array does
            // not change the list.
            get { return extraTypeList.ToArray(); }
        }

        [XmlElement("HEADER")]
        public ResponseHeader Header
        {
            get { return _header; }
            set { _header = value; }
        }

        /// <summary>
        /// IPayload is instantiated directly, so a fresh response carries a base payload rather
        /// than null.
        /// </summary>
        private IPayload _Payload = new IPayload();

        [XmlElement(ElementName = "PAYLOAD")]
        public IPayload Payload
        {
            get { return _Payload; }
            set
            {
                // Assigning a derived payload records its type so ExtraType includes it for later
                // serialization; repeated assignments can add the same type more than once, and a
                // null value throws on GetType.
                if (!value.GetType().Equals(typeof(IPayload)))
                {
                    extraTypeList.Add(value.GetType());
                }
                _Payload = value;

            }
        }

        /// <summary>
        /// Not serialized; the socket Send fills it with the raw reply when the XML declaration is
        /// missing.
        /// </summary>
        [XmlIgnore]
        public string ErrorMessage
        {
            get { return _ErrorMessage; }
            set { _ErrorMessage = value; }
        }

    }
}
