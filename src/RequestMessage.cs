using System;
using System.Xml.Serialization;

using System.Collections.Generic;

namespace BranoTor {
    /// <summary>
    /// All requests to the Prescription Repository must use the same base XML structure. This structure adheres to the W3 Schema standard. 
    /// </summary>
    [XmlRootAttribute("REQUEST")]
    public class RequestMessage{

        #region private vars
        private RequestHeader _Header = new RequestHeader();
        /// <summary>
        /// Collects concrete payload types for the serializer; a type is added again each time a
        /// payload of it is assigned, so duplicates can build up.
        /// </summary>
        private List<System.Type> extraTypeList = new List<System.Type>();
        private IPayload _Payload = new IPayload();
        #endregion

        #region class props

        /// <summary>
        /// Types to be serilaized
        /// refer to PayLoad
        /// </summary>
        [XmlIgnore]
        public System.Type[] ExtraType {
            get {
                // Returns a copy, so callers cannot change the list through this array.
                return extraTypeList.ToArray();
            }
        }

        /// <summary>
        /// Request Message Header object
        /// <code>
        ///      <REQUEST>
        ///        <HEADER>
        ///        </HEADER>
        ///        <PAYLOAD>
        ///        </PAYLOAD>
        ///      </REQUEST>
        /// </code>
        /// </summary>
        [XmlElement("HEADER")]
        public RequestHeader Header {
            get { return _Header; }
            set { _Header = value; }
        }
        /// <summary>
        /// Request Message PayLoad object
        /// <code>
        ///    <REQUEST>
        ///       <HEADER>
        ///       </HEADER>
        ///       <PAYLOAD>
        ///           <MESSAGE301></MESSAGE301>
        ///       </PAYLOAD>
        ///    </REQUEST>
        /// </code>
        /// </summary>
        [XmlElement(ElementName = "PAYLOAD")]
        public IPayload Payload {
            get { return _Payload; }
            set {
                // value must not be null, or GetType throws NullReferenceException. Only
                // subclasses of IPayload are recorded, since the base type is already known to the
                // serializer.
                if(!value.GetType().Equals(typeof(IPayload))){
                    extraTypeList.Add(value.GetType());
                }
                _Payload = value;
            }
        }
        #endregion
    }
}
