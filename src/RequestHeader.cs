/*
 * Carries the header fields sent with each request: a Guid request identifier, an integer message
 * type, and strings for message version, product code and version, site, HPIO, user HPII, user ID
 * and signature. Each is written as the uppercase element shown in the example.
 */
using System;
using System.Xml.Serialization;

namespace BranoTor {
    /// <summary>
    /// <example>
    ///   <code>
    /// 
    /// <HEADER> 
    ///  <REQUESTID>7640bc2b-d15a-41d7-b7b9-9f3863349ff7</REQUESTID>
    ///  <MESSAGETYPE>101</MESSAGETYPE> 
    ///  <MESSAGEVERSION>1.0</MESSAGEVERSION>
    ///  <PRODUCTCODE>Test_Repository</PRODUCTCODE>
    ///  <PRODUCTVERSION>TRepXMLSpec</PRODUCTVERSION>
    ///  <SITEID> 8003625100000023 </SITEID>
    ///  <HPIO> 8003620000000005 </HPIO>
    ///  <USERHPII> 8003610000000002 </USERHPII>
    ///  <USERID></USERID>
    ///  <SIGNATURE>gff34567890zx6gg43210csx</SIGNATURE>
    /// </HEADER>
    ///   
    ///   </code>
    /// </example>
    /// </summary>
    public class RequestHeader {
        #region class props
        /// <summary>
        /// RequestID and MessageType are value types, so they are always written, as the default
        /// Guid and 0 when unset.
        /// </summary>
        [XmlElementAttribute("REQUESTID")]
        public System.Guid RequestID { get; set; }
        
        /// <summary>
        /// Being an int, a MESSAGETYPE whose text is not a whole number makes deserialization fail.
        /// </summary>
        [XmlElementAttribute("MESSAGETYPE")]
        public int MessageType { get; set; }

        [XmlElementAttribute("MESSAGEVERSION")]
        public string MessageVersion { get; set; }

        [XmlElementAttribute("PRODUCTCODE")]
        public string ProductCode { get; set; }

        [XmlElementAttribute("PRODUCTVERSION")]
        public string ProductVersion { get; set; }

        [XmlElementAttribute("SITEID")]
        public string SiteID { get; set; }

        [XmlElementAttribute("HPIO")]
        public string HPIO { get; set; }

        [XmlElementAttribute("USERHPII")]
        public string UserHPII { get; set; }

        /// <summary>
        /// A null string is left out, while an empty one is written as an empty element, as USERID
        /// is in the example.
        /// </summary>
        [XmlElementAttribute("USERID")]
        public string UserID { get; set; }

        [XmlElementAttribute("SIGNATURE")]
        public string Signature { get; set; }
        #endregion
    }
}
