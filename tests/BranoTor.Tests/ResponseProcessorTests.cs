/*
 * Tests ResponseProcessor. Its XML must carry the header, the result code with its messages, and
 * an xsi:type-tagged payload. It must also write that XML into an existing folder and refuse a
 * folder that does not exist.
 */
using System;
using System.IO;
using System.Xml;
using BranoTor;
using Xunit;

namespace BranoTor.Tests
{
    public class ResponseProcessorTests
    {
        #region Helpers
        /// <summary>
        /// Sets the response to an ERROR code with one numbered message, so the result section has
        /// content to check.
        /// </summary>
        private static ResponseProcessor NewResponse(Guid responseID, Guid requestID)
        {
            ResponseProcessor processor = new ResponseProcessor();
            processor.MessageResponse.Header.ResponseID = responseID;
            processor.MessageResponse.Header.RequestID = requestID;
            processor.MessageResponse.Header.MessageType = 101;
            processor.MessageResponse.Header.Result.Code = ResultResponse.ResultCodeEnum.ERROR;
            processor.MessageResponse.Header.Result.ResultMessages.ResponseMessages.Add(
                new ResponseResultMessage() { Number = 7, Description = "Invalid prescriber" });
            processor.MessageResponse.Payload = new Message101ResponsePayload();
            return processor;
        }
        #endregion

        [Fact]
        public void ResponseXML_GivesHeaderResultAndPayload()
        {
            Guid responseID = Guid.NewGuid();
            Guid requestID = Guid.NewGuid();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(NewResponse(responseID, requestID).ResponseXML);

            Assert.Equal(responseID.ToString(), doc.SelectSingleNode("/RESPONSE/HEADER/RESPONSEID").InnerText);
            Assert.Equal(requestID.ToString(), doc.SelectSingleNode("/RESPONSE/HEADER/REQUESTID").InnerText);
            Assert.Equal("101", doc.SelectSingleNode("/RESPONSE/HEADER/MESSAGETYPE").InnerText);
            Assert.Equal("ERROR", doc.SelectSingleNode("/RESPONSE/HEADER/RESULT/CODE").InnerText);
            // Result messages sit under RESULT/MESSAGES/MESSAGE, each with a NUMBER and a
            // DESCRIPTION child.
            Assert.Equal("7", doc.SelectSingleNode("/RESPONSE/HEADER/RESULT/MESSAGES/MESSAGE/NUMBER").InnerText);
            Assert.Equal("Invalid prescriber", doc.SelectSingleNode("/RESPONSE/HEADER/RESULT/MESSAGES/MESSAGE/DESCRIPTION").InnerText);
            XmlElement payload = (XmlElement)doc.SelectSingleNode("/RESPONSE/PAYLOAD");
            Assert.Equal("Message101ResponsePayload", payload.GetAttribute("type", "http://www.w3.org/2001/XMLSchema-instance"));
        }

        [Fact]
        public void SendToFolder_WritesResponseFile_AndMissingFolderFails()
        {
            DirectoryInfo folder = Directory.CreateTempSubdirectory();
            try
            {
                ResponseProcessor processor = NewResponse(Guid.NewGuid(), Guid.NewGuid());
                processor.Send(folder.FullName + Path.DirectorySeparatorChar);

                // A fresh temporary folder is used, so exactly one file can be present after a
                // single Send.
                FileInfo file = Assert.Single(folder.GetFiles());
                // Unlike request files, the response file name is RES_ followed only by digits.
                // The test does not tie those digits to the ResponseID or the RequestID.
                Assert.Matches(@"^RES_\d+\.xml$", file.Name);
                // The file holds exactly the ResponseXML text, with nothing added.
                Assert.Equal(processor.ResponseXML, File.ReadAllText(file.FullName));

                ApplicationException ex = Assert.Throws<ApplicationException>(
                    () => processor.Send(Path.Combine(folder.FullName, "missing") + Path.DirectorySeparatorChar));
                // Uses the same message as RequestProcessor for a folder that does not exist.
                Assert.Equal("Directory is not found", ex.Message);
            }
            finally
            {
                folder.Delete(true);
            }
        }
    }
}
