/*
 * Tests how RequestProcessor builds request XML, writes it to a folder and reads response XML back
 * into typed objects. Responses are built with ResponseProcessor, so each read goes through the
 * library's own output. The last test counts dynamic assemblies to show that repeated
 * serialization reuses the cached serializers.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using BranoTor;
using Xunit;

namespace BranoTor.Tests
{
    public class RequestProcessorTests
    {
        #region Helpers
        /// <summary>
        /// Builds a minimal 101 request: a header plus one patient and one item. The tests use it
        /// wherever a valid payload is needed.
        /// </summary>
        private static RequestProcessor NewPrescriptionRequest(Guid requestID)
        {
            RequestProcessor processor = new RequestProcessor();
            processor.MessageRequest.Header.RequestID = requestID;
            processor.MessageRequest.Header.MessageType = 101;
            processor.MessageRequest.Header.MessageVersion = "1.0";

            Message101RequestPayload payload = new Message101RequestPayload();
            payload.Prescription.SubjectOfCare.IHI = "8003608000000000";
            payload.Prescription.SubjectOfCare.Name.FamilyName = "Citizen";
            PrescriptionItem item = new PrescriptionItem();
            item.ActiveIngredient = "Amoxicillin";
            payload.Prescription.PrescriptionItems.ListPrescriptionItem.Add(item);
            processor.MessageRequest.Payload = payload;
            return processor;
        }
        #endregion

        [Fact]
        public void RequestXML_GivesHeaderAndPayloadTypedByXsiType()
        {
            Guid requestID = Guid.NewGuid();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(NewPrescriptionRequest(requestID).RequestXML);

            Assert.Equal(requestID.ToString(), doc.SelectSingleNode("/REQUEST/HEADER/REQUESTID").InnerText);
            Assert.Equal("101", doc.SelectSingleNode("/REQUEST/HEADER/MESSAGETYPE").InnerText);
            Assert.Equal("1.0", doc.SelectSingleNode("/REQUEST/HEADER/MESSAGEVERSION").InnerText);
            XmlElement payload = (XmlElement)doc.SelectSingleNode("/REQUEST/PAYLOAD");
            // The payload element carries xsi:type with the payload class name. This is how a
            // reader can tell which payload class to build from the XML.
            Assert.Equal("Message101RequestPayload", payload.GetAttribute("type", "http://www.w3.org/2001/XMLSchema-instance"));
            Assert.Equal("8003608000000000", payload.SelectSingleNode("PRESCRIPTION/SUBJECTOFCARE/IHI").InnerText);
            Assert.Equal("Amoxicillin", payload.SelectSingleNode("PRESCRIPTION/PRESCRIPTIONITEMS/PRESCRIPTIONITEM/ACTIVEINGREDIENT").InnerText);
        }

        [Fact]
        public void SendToFolder_WritesRequestFile_AndMissingFolderFails()
        {
            DirectoryInfo folder = Directory.CreateTempSubdirectory();
            try
            {
                Guid requestID = Guid.NewGuid();
                RequestProcessor processor = NewPrescriptionRequest(requestID);
                processor.Send(folder.FullName + Path.DirectorySeparatorChar);

                // The request file name is REQ_, then the message type, then the RequestID in "N"
                // format (32 hex digits, no hyphens), then .xml. Sending the same ID twice would
                // therefore target the same file.
                string file = Path.Combine(folder.FullName, "REQ_101_" + requestID.ToString("N") + ".xml");
                Assert.Equal(processor.RequestXML, File.ReadAllText(file));

                // A folder path that does not exist is refused with an ApplicationException. The
                // folder is not created.
                ApplicationException ex = Assert.Throws<ApplicationException>(
                    () => processor.Send(Path.Combine(folder.FullName, "missing") + Path.DirectorySeparatorChar));
                Assert.Equal("Directory is not found", ex.Message);
            }
            finally
            {
                folder.Delete(true);
            }
        }

        [Fact]
        public void GetObjectFromXML_GivesTypedPayloadWithDataAndResult()
        {
            Guid requestID = Guid.NewGuid();
            ResponseProcessor response = new ResponseProcessor();
            response.MessageResponse.Header.RequestID = requestID;
            response.MessageResponse.Header.MessageType = 401;
            // An ERROR code with one numbered message checks that the result section survives the
            // round trip, not just the IDs.
            response.MessageResponse.Header.Result.Code = ResultResponse.ResultCodeEnum.ERROR;
            response.MessageResponse.Header.Result.ResultMessages.ResponseMessages.Add(
                new ResponseResultMessage() { Number = 42, Description = "Prescription not found" });
            Message401ResponsePayload payload = new Message401ResponsePayload();
            payload.Prescription.SubjectOfCare.IHI = "8003608000000000";
            response.MessageResponse.Payload = payload;

            // GetObjectFromXML returns object, so the test first asserts that the result really is
            // a ResponseMessage.
            ResponseMessage result = Assert.IsType<ResponseMessage>(new RequestProcessor().GetObjectFromXML(response.ResponseXML));

            Assert.Equal(requestID, result.Header.RequestID);
            Assert.Equal(401, result.Header.MessageType);
            Assert.Equal(ResultResponse.ResultCodeEnum.ERROR, result.Header.Result.Code);
            ResponseResultMessage message = Assert.Single(result.Header.Result.ResultMessages.ResponseMessages);
            Assert.Equal(42, message.Number);
            Assert.Equal("Prescription not found", message.Description);
            Assert.Equal("8003608000000000", Assert.IsType<Message401ResponsePayload>(result.Payload).Prescription.SubjectOfCare.IHI);
        }

        [Fact]
        public void GetObjectFromXML_GivesEveryPayloadAsItsOwnType_AndTheHeaderWithoutPayload()
        {
            // Finds every class that derives from IPayload in the library's assembly. A payload
            // class added later is then covered without changing the test.
            Type[] payloadTypes = typeof(IPayload).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(IPayload))).ToArray();
            Assert.NotEmpty(payloadTypes);
            foreach (Type payloadType in payloadTypes)
            {
                ResponseProcessor response = new ResponseProcessor();
                // Each payload is left at its defaults, because this checks the type mapping
                // rather than field data.
                response.MessageResponse.Payload = (IPayload)Activator.CreateInstance(payloadType);

                ResponseMessage result = Assert.IsType<ResponseMessage>(new RequestProcessor().GetObjectFromXML(response.ResponseXML));
                Assert.IsType(payloadType, result.Payload);
            }

            // A RESPONSE with no PAYLOAD element still gives a ResponseMessage with its header
            // filled.
            object headerOnly = new RequestProcessor().GetObjectFromXML("<RESPONSE><HEADER><MESSAGETYPE>101</MESSAGETYPE></HEADER></RESPONSE>");
            Assert.Equal(101, Assert.IsType<ResponseMessage>(headerOnly).Header.MessageType);
        }

        /// <summary>
        /// Counts dynamic assemblies loaded while serializing. Each newly built XmlSerializer
        /// generates one, so a count of zero means every serializer came from the cache.
        /// </summary>
        [Fact]
        public void RequestXML_ResponseXML_AndGetObjectFromXML_BuildEachSerializerOnce()
        {
            RequestProcessor request = NewPrescriptionRequest(Guid.NewGuid());
            ResponseProcessor response = new ResponseProcessor();
            response.MessageResponse.Payload = new Message101ResponsePayload();
            Action serializeAll = () =>
            {
                string requestXML = request.RequestXML;
                new RequestProcessor().GetObjectFromXML(response.ResponseXML);
            };
            // The first call builds and caches the serializers before counting starts, so only the
            // repeat calls are measured.
            serializeAll();

            int threadID = Environment.CurrentManagedThreadId;
            int generated = 0;
            AssemblyLoadEventHandler count = (sender, e) =>
            {
                // Only loads on this thread are counted, so assemblies created by tests running in
                // parallel do not affect the result.
                if (e.LoadedAssembly.IsDynamic && Environment.CurrentManagedThreadId == threadID)
                {
                    generated++;
                }
            };
            AppDomain.CurrentDomain.AssemblyLoad += count;
            try
            {
                serializeAll();
                // Assigns the same payload again. The request must still resolve to a serializer
                // that already exists.
                request.MessageRequest.Payload = request.MessageRequest.Payload;
                serializeAll();
            }
            finally
            {
                AppDomain.CurrentDomain.AssemblyLoad -= count;
            }
            Assert.Equal(0, generated);
        }
    }
}
