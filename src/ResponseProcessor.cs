/*
 * Turns a ResponseMessage into XML text and writes it to a uniquely named file. Send chooses the
 * file name, then reads ResponseXML. That property serializes MessageResponse afresh on every
 * read, using a cached XmlSerializer and a UTF-8 StringWriter, and Send writes the text out as
 * UTF-8. File names come from a static tick counter guarded by a static lock, so they stay
 * distinct across all instances in the process.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace BranoTor {
    public class ResponseProcessor {
        #region private vars
        private static object _fileNameLock = new object();
        private static long _lastFileNameTicks;
        private ResponseMessage _MessageResponse = new ResponseMessage();
        private int _MessageType;
        private string _XML = string.Empty;
        #endregion

        #region class props
        public ResponseMessage MessageResponse {
            get { return _MessageResponse; }
            set { _MessageResponse = value; }
        }

        public string ResponseXML {
            get {
                return GetXMLfromObject();
            }
        }
        #endregion


        #region Public Methods
        public void Send(string folderPath) {
            // folderPath is joined by plain concatenation, so it must end with a separator. Given
            // out/ the file becomes out/RES_<ticks>.xml; given out it becomes outRES_<ticks>.xml
            // next to the folder.
            string fileName = folderPath + GenerateNewResponseFilename();
            // Serialization runs inside this try, so its failures are also wrapped: a missing
            // directory or drive gets its own message, and any other error becomes Unexpected
            // error with the original as the inner exception.
            try {
                string str = this.ResponseXML;
                System.IO.File.WriteAllText(fileName, str, System.Text.Encoding.UTF8);
            } catch (System.IO.DirectoryNotFoundException ex) {
                throw new ApplicationException("Directory is not found", ex);
            } catch (System.IO.DriveNotFoundException ex) {
                throw new ApplicationException("Drive is not found", ex);
            } catch (Exception ex) {
                throw new ApplicationException("Unexpected error", ex);
            }
        }
        #endregion

        #region Private Methods
        private void GetMessageType() {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(_XML);
            XmlNode node = doc.SelectSingleNode("/RESPONSE/HEADER/MESSAGETYPE");
            _MessageType = Convert.ToInt32(node.InnerText);
        }

        private string GenerateNewResponseFilename() {
            string prefix = "RES";
            // Names are RES_ plus the current tick count, e.g. RES_635000000000000000.xml; a save
            // within the tick of the one before takes the next tick, so no name repeats.
            long ticks;
            lock (_fileNameLock) {
                // Math.Max also keeps names rising if the system clock is set back, since the
                // counter then steps one tick past its last value instead of repeating an earlier
                // one.
                _lastFileNameTicks = Math.Max(DateTime.Now.Ticks, _lastFileNameTicks + 1);
                ticks = _lastFileNameTicks;
            }
            return string.Format("{0}_{1}.xml", prefix, ticks.ToString());
        }
       

        /// <summary>
        /// Called by ResponseXML. Each call rebuilds the string from the current MessageResponse,
        /// so changes to the message show up on the next read.
        /// </summary>
        public string GetXMLfromObject() {
            string str = string.Empty;

            // The serializer is looked up by the root type together with the message's ExtraType
            // array, which tells it the concrete types it may have to write.
            XmlSerializer ser = XmlSerializerCache.Get(this.MessageResponse.GetType(), this.MessageResponse.ExtraType);

            // Utf8StringWriter makes the XML declaration name utf-8, matching the UTF8 encoding
            // Send uses for the file.
            using (Utf8StringWriter writer = new Utf8StringWriter())
            {
                ser.Serialize(writer, this.MessageResponse);
                str = writer.ToString();

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(str);
                XmlNode node = doc.SelectSingleNode("/RESPONSE/HEADER/MESSAGETYPE");
                string msgType = node.InnerText;
            }

            return str;
        }

        
        #endregion
    }
}
