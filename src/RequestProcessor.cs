/*
 * Moves request messages out and responses back in. RequestXML serializes MessageRequest through a
 * cached XmlSerializer; the socket Send appends an <EOF> marker, writes it over TCP to the first
 * IPv4 address of the host, collects UTF-8 text until the marker, peer close, a failed read or 120
 * seconds, then builds a ResponseMessage with GetObjectFromXML or, for non-XML text, one holding
 * only an ErrorMessage. The folder Send writes the same XML to a REQ_ file instead. The TcpClient
 * is created once per instance and closed in Send's finally block, and a closed TcpClient cannot
 * connect again, so each instance serves one socket exchange.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace BranoTor
{
    public class RequestProcessor
    {
        /// <summary>
        /// Assigned by the socket Send once connected and then used for both the write and every
        /// read.
        /// </summary>
        private System.Net.Sockets.NetworkStream serverStream;
        private RequestMessage _MessageRequest = new RequestMessage();
        private string serverData = string.Empty;
        /// <summary>
        /// Created with the instance and closed in the socket Send's finally block, so it serves a
        /// single connection.
        /// </summary>
        private System.Net.Sockets.TcpClient socketClient = new System.Net.Sockets.TcpClient();
        /// <summary>
        /// Set only when the socket reply is recognized as XML; otherwise it keeps its earlier
        /// value, empty on a new instance.
        /// </summary>
        private string _responseXML = "";

        public RequestMessage MessageRequest
        {
            get { return _MessageRequest; }
            set { _MessageRequest = value; }
        }

        /// <summary>
        /// Serializes again on every read, so it reflects changes made to MessageRequest up to that
        /// moment.
        /// </summary>
        public string RequestXML { get { return GetXMLfromObject();  } }
        public string ResponseXML { get { return _responseXML; } }

        /// <summary>
        /// Sends the request terminated by &lt;EOF&gt; and reads until &lt;EOF&gt; arrives, the server
        /// closes, a read fails or 120 seconds pass. Returns null if nothing was received.
        /// </summary>
        public ResponseMessage Send(string SocketServerAddress, int port)
        {

            try
            {

                // The <EOF> marker follows the XML rather than sitting inside it, and tells the
                // peer that the request is complete.
                string requestString = this.RequestXML + "<EOF>";

                System.Net.IPHostEntry ipHostEntry = System.Net.Dns.GetHostEntry(SocketServerAddress);

                System.Net.IPEndPoint ipEndPoint = null;
                // Takes the first IPv4 address in the host's list and skips IPv6 ones; if none
                // exists, ipEndPoint stays null, Connect throws, and the catch below reports it as
                // an unexpected exception.
                foreach (System.Net.IPAddress ipAddress in ipHostEntry.AddressList)
                {
                    if (this.IsAddressValid(ipAddress))
                    {
                        ipEndPoint = new System.Net.IPEndPoint(ipAddress, port);
                        break;
                    }
                }
                this.socketClient.Connect(ipEndPoint);
                // 120000 ms caps each single Read, matching the 120-second overall limit checked
                // in the loop.
                this.socketClient.ReceiveTimeout = 120000;
                // Encoded as UTF-8, as the XML declares.
                byte[] myWriteBuffer = Encoding.UTF8.GetBytes(requestString);

                this.serverStream = this.socketClient.GetStream();
                this.serverStream.Write(myWriteBuffer, 0, myWriteBuffer.Length);
                this.serverStream.Flush();

                // Reads in 1024-byte chunks; myReadChars is sized by GetMaxCharCount so one
                // decoded chunk always fits in it.
                byte[] myReadBuffer = new byte[1024];
                // Keeps a character whose bytes are split between two reads whole.
                Decoder decoder = Encoding.UTF8.GetDecoder();
                char[] myReadChars = new char[Encoding.UTF8.GetMaxCharCount(myReadBuffer.Length)];
                string myCompleteMessage = String.Empty;
                int numberOfBytesRead = 0;

                DateTime startTime = DateTime.Now;
                bool keepReading = true;
                ResponseMessage result = null;

                // Collects decoded text across reads; the <EOF> check runs on the whole buffer, so
                // a marker split across two chunks is still found.
                StringBuilder buffers = new StringBuilder();
                while (keepReading)
                {

                    if (this.socketClient.Connected)
                    {
                        try
                        {
                            // Blocks until data arrives or the receive timeout passes; a zero-byte
                            // read means the peer closed, and ends the loop.
                            numberOfBytesRead = this.serverStream.Read(myReadBuffer, 0, myReadBuffer.Length);
                            if (numberOfBytesRead == 0)
                            {
                                keepReading = false;
                            }

                        }
                        catch {
                            // A failed or timed-out read ends the loop with what was received.
                            numberOfBytesRead = 0;
                            keepReading = false;
                        }

                        // Runs even after a failed or zero-byte read; with zero bytes it decodes
                        // nothing and an empty string is appended.
                        int numberOfCharsRead = decoder.GetChars(myReadBuffer, 0, numberOfBytesRead, myReadChars, 0);
                        myCompleteMessage = new string(myReadChars, 0, numberOfCharsRead);
                        buffers.Append(myCompleteMessage);
                        // The marker may arrive mid-chunk; any text after it in that chunk stays
                        // in the buffer, and only the marker itself is removed later.
                        if (buffers.ToString().Contains("<EOF>"))
                        {
                            keepReading = false;
                        }

                    }

                    // Checked between reads; a single Read waits at most the receive timeout.
                    if (DateTime.Now.Subtract(startTime).TotalSeconds >= 120)
                    {
                        keepReading = false;
                    }
                }

                // Removes every <EOF> occurrence, not just the trailing one.
                myCompleteMessage = buffers.ToString().Replace("<EOF>", "");

                if (!String.IsNullOrEmpty(myCompleteMessage))
                {
                    // Compares a lowercased copy with a lowercase declaration, so encoding="UTF-8"
                    // also matches, but only with double quotes and this exact spacing; any other
                    // reply, such as a plain error line, becomes an ErrorMessage.
                    if (myCompleteMessage.ToLower().Contains(@"<?xml version=""1.0"" encoding=""utf-8""?>"))
                    {
                        this._responseXML = myCompleteMessage;
                        // Deserializes the original text, not the lowercased copy, so element
                        // names keep their case.
                        result = (ResponseMessage)GetObjectFromXML(myCompleteMessage);
                    }
                    else
                    {
                        result = new ResponseMessage();
                        result.ErrorMessage = myCompleteMessage;
                    }
                       
                }

                // Null when nothing except the marker, or nothing at all, was received.
                return result;

            }
            catch (Exception ex)
            {
                // Every exception, including one raised while deserializing, leaves as an
                // ApplicationException with the original as InnerException; only the message text
                // separates socket, IO and other errors.
                if (ex is System.Net.Sockets.SocketException)
                {

                    throw new ApplicationException("Failed to receive socket buffer.", ex);
                }
                else if (ex is System.IO.IOException)
                {

                    throw new ApplicationException("Failed to read data from socket.", ex);
                }
                else
                {
                    throw new ApplicationException("Unexpected exception.", ex);
                }
            }
            finally
            {
                // Runs on success and failure alike, closing the client together with its stream.
                this.socketClient.Close();
            }
        }

        /// <summary>
        /// The file name is appended straight onto folderPath with no separator, so folderPath
        /// needs its trailing separator; Encoding.UTF8 makes WriteAllText put a byte-order mark
        /// before the XML, and an existing file of that name is overwritten.
        /// </summary>
        public void Send(string folderPath)
        {
            // store to folder as file
            string filename = folderPath + this.GenerateNewRequestFilename();
            try
            {

                string requestString = this.RequestXML;
                System.IO.File.WriteAllText(filename, requestString, Encoding.UTF8);
            }
            catch (System.IO.DirectoryNotFoundException ex)
            {
                // The specific IO errors are caught first; anything else, such as a denied path,
                // becomes "Unexpected error".
                throw new ApplicationException("Directory is not found", ex);
            }
            catch (System.IO.DriveNotFoundException ex)
            {
                throw new ApplicationException("Drive is not found", ex);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Unexpected error", ex);
            }

        }

        public static void Test()
        {
        }

        #region "Private methods"

        /// <summary>
        /// Maps the empty prefix to the empty namespace, which stops XmlSerializer from adding its
        /// default xsi and xsd declarations to the root element.
        /// </summary>
        private XmlSerializerNamespaces GetSerializerNamespace()
        {
            XmlSerializerNamespaces xs = new XmlSerializerNamespaces();
            int messageType = this._MessageRequest.Header.MessageType;
            xs.Add(string.Empty, string.Empty);
            return xs;
        }

        /// <summary>
        /// Passes MessageRequest.ExtraType as extra known types, which XmlSerializer needs to write
        /// a payload whose runtime type differs from the declared one.
        /// </summary>
        private string GetXMLfromObject()
        {
            string xmlInPlainText = string.Empty;

            XmlSerializer serializer = XmlSerializerCache.Get(this.MessageRequest.GetType(), this.MessageRequest.ExtraType);

            using(Utf8StringWriter writer = new Utf8StringWriter())
            {
                serializer.Serialize(writer, this.MessageRequest, this.GetSerializerNamespace());
                xmlInPlainText = writer.ToString();
            }

            return xmlInPlainText;
        }

        /// <summary>
        /// Deserializes a RESPONSE, resolving the payload type from its xsi:type name; without
        /// /RESPONSE/PAYLOAD the payload stays a base IPayload.
        /// </summary>
        public Object GetObjectFromXML(string xmlResult)
        {
            Object obj;

            ResponseMessage responseMessage = new ResponseMessage();
            XmlDocument xmlImportDoc = new XmlDocument();
            // A null resolver keeps LoadXml from fetching external DTDs or entities referenced by
            // the reply.
            xmlImportDoc.XmlResolver = null;
            xmlImportDoc.LoadXml(xmlResult);

            // Uses an absolute path, so the reply's root element must be RESPONSE for a payload
            // type to be found.
            XmlNode pnode = xmlImportDoc.SelectSingleNode("/RESPONSE/PAYLOAD");
            if (pnode != null)
            {
                // Looks the attribute up by the qualified name xsi:type, so the reply must use
                // that prefix; the value is matched against simple class names, for example
                // Message103ResponsePayload finds that class.
                XmlAttribute attr = pnode.Attributes["xsi:type"];

                if (attr != null)
                {
                    string attrValue = pnode.Attributes["xsi:type"].Value;

                    Assembly firstAssembly = Assembly.GetExecutingAssembly();

                    // Searches only the executing assembly; First throws when no type has that
                    // name, and the socket Send then reports it as an unexpected exception.
                    Type findType = (from t in firstAssembly.GetTypes()
                                     where t.Name == attrValue
                                     select t).First();

                    // Creating an instance requires a public parameterless constructor; if the
                    // type is not an IPayload the cast yields null and GetType throws.
                    responseMessage.ExtraTypeList.Add((Activator.CreateInstance(findType) as IPayload).GetType());

                }
            }

            try
            {
                // With the payload type registered as extra, the serializer can build the derived
                // class named in PAYLOAD instead of the base IPayload.
                XmlSerializer serializer = XmlSerializerCache.Get(responseMessage.GetType(), responseMessage.ExtraType);
                using (TextReader reader = new StringReader(xmlResult))
                {
                    obj = serializer.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }



            return obj;
        }

        private void GetServerResult()
        {
            DateTime startTime = DateTime.Now;
            bool isDone = false;
            serverData = string.Empty;

            while (!isDone)
            {
                this.serverStream = this.socketClient.GetStream();
                int buffSize = 0;
                byte[] inStream = new byte[int.MaxValue]; //Set this to receive all
                buffSize = this.socketClient.ReceiveBufferSize;
                this.serverStream.Read(inStream, 0, buffSize);
                this.serverData = System.Text.Encoding.ASCII.GetString(inStream);

                if (!String.IsNullOrEmpty(this.serverData))
                {
                    isDone = true;
                    this.socketClient.Close();
                    break;
                }

                if (DateTime.Now.Subtract(startTime).TotalSeconds >= 60)
                {
                    isDone = true;
                }
            }

        }

        /// <summary>
        /// The RequestID GUID loses its hyphens, so message type 201 gives REQ_201_ followed by the
        /// 32 hex digits of the ID plus .xml; the same RequestID always yields the same name.
        /// </summary>
        private string GenerateNewRequestFilename()
        {
            string prefix = "REQ"; //- indicates a request
            return string.Format("{0}_{1}_{2}.xml", prefix, this.MessageRequest.Header.MessageType.ToString(), this.MessageRequest.Header.RequestID.ToString().Replace("-",""));

        }

        private string GenerateNewResponseFilename()
        {
            string prefix = "RES";
            return string.Format("{0}_{1}.xml", prefix, DateTime.Now.Ticks.ToString());
        }

        /// <summary>
        /// True only for InterNetwork addresses, which makes the socket Send pick the first IPv4
        /// address of the host.
        /// </summary>
        private bool IsAddressValid(System.Net.IPAddress ipAddr)
        {
            bool result = false;
            try
            {
                result = ipAddr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork;

            }
            catch { result = false; }
            return result;
        }

        #endregion


    }
}
