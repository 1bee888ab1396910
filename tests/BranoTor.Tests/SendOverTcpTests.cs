using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using BranoTor;
using Xunit;

namespace BranoTor.Tests
{
    public class SendOverTcpTests
    {
        #region Helpers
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
        #endregion

        [Fact]
        public void Send_ToStandInRepository_ReadsResponse_ErrorText_AndRefusal()
        {
            int port = FreeLoopbackPort();
            ProcessStartInfo start = new ProcessStartInfo("dotnet");
            start.ArgumentList.Add(typeof(BranoTor.Stubs.Program).Assembly.Location);
            start.ArgumentList.Add(port.ToString());
            start.RedirectStandardOutput = true;
            using (Process repository = Process.Start(start))
            {
                try
                {
                    Assert.Contains("listening", repository.StandardOutput.ReadLine());

                    RequestProcessor prescription = NewRequest(101);
                    ResponseMessage response = prescription.Send("127.0.0.1", port);
                    Assert.IsType<Message101ResponsePayload>(response.Payload);
                    Assert.Equal(prescription.MessageRequest.Header.RequestID, response.Header.RequestID);
                    Assert.Equal(ResultResponse.ResultCodeEnum.OK, response.Header.Result.Code);
                    Assert.Contains("<RESPONSE", prescription.ResponseXML);
                    Assert.Empty(response.ErrorMessage);

                    RequestProcessor unknown = NewRequest(999);
                    Assert.NotEmpty(unknown.Send("127.0.0.1", port).ErrorMessage);
                    Assert.Empty(unknown.ResponseXML);
                }
                finally
                {
                    repository.Kill();
                    repository.WaitForExit();
                }
            }

            Assert.Throws<ApplicationException>(() => NewRequest(101).Send("127.0.0.1", FreeLoopbackPort()));
        }
    }
}
