/*
 * Models the HEADER of a RESPONSE: response and request GUIDs, message type and version, a
 * signature and a RESULT block. RESULT holds a CODE enum and a MESSAGES wrapper of repeated
 * MESSAGE entries; both nested objects are created up front, so neither is null on a fresh header.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BranoTor
{
    public class ResponseHeader
    {
        private ResultResponse _resultResp = new ResultResponse();

        [XmlElement("RESPONSEID")]
        public Guid ResponseID { get; set; }

        [XmlElement("REQUESTID")]
        public Guid RequestID { get; set; }

        [XmlElement("MESSAGETYPE")]
        public int MessageType { get; set; }

        [XmlElement("MESSAGEVERSION")]
        public string MessageVersion { get; set; }

        [XmlElement("SIGNATURE")]
        public string Signature { get; set; }

        /// <summary>
        /// Created with the header, so a reply without RESULT still leaves a usable object with
        /// Code set to OK.
        /// </summary>
        [XmlElement("RESULT")]
        public ResultResponse Result { get { return _resultResp; } set { _resultResp = value; } }

    }

    public class ListResponseMessage
    {
        private List<ResponseResultMessage> _respMessages = new List<ResponseResultMessage>();

        /// <summary>
        /// Each MESSAGE element maps to one list entry; a reply with no messages leaves the list
        /// empty, not null.
        /// </summary>
        [XmlElement("MESSAGE")]
        public List<ResponseResultMessage> ResponseMessages { get { return _respMessages; } set { _respMessages = value; } }
    }

    public class ResultResponse
    {
        /// <summary>
        /// XmlSerializer matches CODE by enum member name, so the reply must contain exactly OK or
        /// ERROR; any other text makes deserialization throw.
        /// </summary>
        public enum ResultCodeEnum
        {
            OK,
            ERROR
        }

        private ListResponseMessage _resultMessages = new ListResponseMessage();

        /// <summary>
        /// Defaults to OK, the first member, when CODE is missing.
        /// </summary>
        [XmlElement("CODE")]
        public ResultCodeEnum Code { get; set; }

        [XmlElement("MESSAGES")]
        public ListResponseMessage ResultMessages { get { return _resultMessages; } set { _resultMessages = value; } }


    }
}
