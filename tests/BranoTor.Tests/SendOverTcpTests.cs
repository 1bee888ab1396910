/*
 * Tests RequestProcessor.Send over TCP. One test sends to the repository stub, run as a separate
 * process. The others use a single-use in-process server built by AnswerOnce. Messages in both
 * directions end with the text <EOF>. The tests cover a good reply, error text, a refused
 * connection, non-ASCII text and a server that goes silent.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using BranoTor;
using Xunit;

namespace BranoTor.Tests
{
    public class SendOverTcpTests
    {
        #region Helpers
        /// <summary>
        /// Port 0 lets the operating system choose a free port. The listener is stopped again, so
        /// the test can give that port to the stub or use it as one with no listener.
        /// </summary>
        private static int FreeLoopbackPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static RequestProcessor NewRequest(int messageType)
        {
            RequestProcessor processor = new RequestProcessor();
            processor.MessageRequest.Header.RequestID = Guid.NewGuid();
            processor.MessageRequest.Header.MessageType = messageType;
            processor.MessageRequest.Header.MessageVersion = "1.0";
            processor.MessageRequest.Payload = new Message101RequestPayload();
            return processor;
        }

        /// <summary>
        /// Accepts one client on a free loopback port, reads its request up to &lt;EOF&gt;, writes
        /// reply, and with holdOpen waits until the client closes; gives the request's text.
        /// </summary>
        private static Task<string> AnswerOnce(string reply, bool holdOpen, out int port)
        {
            // The listener starts before the task runs. The port is then known to the caller, and
            // a connection that arrives early waits in the queue until AcceptTcpClient.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            return Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    // Stopping the listener after the first accept means this server answers only
                    // one client.
                    listener.Stop();
                    MemoryStream request = new MemoryStream();
                    byte[] buffer = new byte[1024];
                    int count;
                    // Decodes everything received so far on each pass. The loop stops once the
                    // text ends with <EOF>, or when the client closes before sending it.
                    while (!Encoding.UTF8.GetString(request.ToArray()).EndsWith("<EOF>") && (count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        request.Write(buffer, 0, count);
                    }
                    byte[] answer = Encoding.UTF8.GetBytes(reply);
                    stream.Write(answer, 0, answer.Length);
                    // With holdOpen, the server sends nothing more and keeps reading until the
                    // client closes. This is how it acts as a server that stops answering.
                    while (holdOpen && stream.Read(buffer, 0, buffer.Length) > 0)
                    {
                    }
                    return Encoding.UTF8.GetString(request.ToArray());
                }
            });
        }
        #endregion

        [Fact]
        public void Send_ToStandInRepository_ReadsResponse_ErrorText_AndRefusal()
        {
            int port = FreeLoopbackPort();
            ProcessStartInfo start = new ProcessStartInfo("dotnet");
            // Starts the stub's assembly through dotnet, with the chosen port as its only
            // argument.
            start.ArgumentList.Add(typeof(BranoTor.Stubs.Program).Assembly.Location);
            start.ArgumentList.Add(port.ToString());
            start.RedirectStandardOutput = true;
            using (Process repository = Process.Start(start))
            {
                try
                {
                    // The stub prints its "listening" line after Start. Waiting for that line
                    // ensures the port accepts connections before the first Send.
                    Assert.Contains("listening", repository.StandardOutput.ReadLine());

                    RequestProcessor prescription = NewRequest(101);
                    ResponseMessage response = prescription.Send("127.0.0.1", port);
                    Assert.IsType<Message101ResponsePayload>(response.Payload);
                    Assert.Equal(prescription.MessageRequest.Header.RequestID, response.Header.RequestID);
                    Assert.Equal(ResultResponse.ResultCodeEnum.OK, response.Header.Result.Code);
                    // ResponseXML on the request processor holds the raw reply text received from
                    // the server.
                    Assert.Contains("<RESPONSE", prescription.ResponseXML);
                    Assert.Empty(response.ErrorMessage);

                    RequestProcessor unknown = NewRequest(999);
                    // Message type 999 has no response payload class, so the stub replies with
                    // "ERROR: ..." text instead of XML. Send puts that text in ErrorMessage and
                    // leaves ResponseXML empty.
                    Assert.NotEmpty(unknown.Send("127.0.0.1", port).ErrorMessage);
                    Assert.Empty(unknown.ResponseXML);
                }
                finally
                {
                    repository.Kill();
                    repository.WaitForExit();
                }
            }

            // After the stub is killed, nothing listens on a new free port. Send then throws
            // ApplicationException rather than returning null.
            Assert.Throws<ApplicationException>(() => NewRequest(101).Send("127.0.0.1", FreeLoopbackPort()));
        }

        [Fact]
        public void Send_CarriesNonAsciiTextBothWays()
        {
            ResponseProcessor answer = new ResponseProcessor();
            answer.MessageResponse.Header.Result.ResultMessages.ResponseMessages.Add(
                new ResponseResultMessage() { Number = 1, Description = "Zoë " + new string('€', 1500) });
            // The reply ends with <EOF>, just as the stub's replies do.
            Task<string> server = AnswerOnce(answer.ResponseXML + "<EOF>", false, out int port);

            RequestProcessor request = NewRequest(101);
            ((Message101RequestPayload)request.MessageRequest.Payload).Prescription.SubjectOfCare.Name.FamilyName = "Müller";
            ResponseMessage response = request.Send("127.0.0.1", port);

            // The server's result is the raw request text, so this checks that ü arrived as UTF-8
            // and was not replaced.
            Assert.Contains("<FAMILYNAME>Müller</FAMILYNAME>", server.Result);
            Assert.Equal("Zoë " + new string('€', 1500), Assert.Single(response.Header.Result.ResultMessages.ResponseMessages).Description);
        }

        [Fact]
        public void Send_ToAServerThatStopsSending_GivesUpAfterTheTimeout()
        {
            Task<string> server = AnswerOnce("", true, out int port);

            // Send runs on its own task so that the test can bound how long it waits.
            Task<ResponseMessage> send = Task.Run(() => NewRequest(101).Send("127.0.0.1", port));

            // The server never replies, so Send must give up by itself within 150 seconds and
            // return null.
            Assert.True(send.Wait(TimeSpan.FromSeconds(150)));
            Assert.Null(send.Result);
            // Once the client gives up and closes, the holdOpen loop reads 0 bytes and the server
            // task ends.
            Assert.True(server.Wait(TimeSpan.FromSeconds(10)));
        }
    }
}
