// Stand-in for the Prescription Repository server, not that service: it answers every REQUEST
// with an OK RESPONSE built by the library's own ResponseProcessor, and keeps nothing.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml;

namespace BranoTor.Stubs
{
    public class Program
    {
        public static void Main(string[] args)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("Prescription Repository stand-in listening on " + listener.LocalEndpoint);

            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    string reply = Answer(ReadUntilEOF(stream));
                    byte[] buffer = Encoding.UTF8.GetBytes(reply + "<EOF>");
                    stream.Write(buffer, 0, buffer.Length);
                }
            }
        }

        #region Private methods
        private static string ReadUntilEOF(NetworkStream stream)
        {
            StringBuilder received = new StringBuilder();
            byte[] buffer = new byte[1024];
            int count;
            while (!received.ToString().Contains("<EOF>") && (count = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                received.Append(Encoding.UTF8.GetString(buffer, 0, count));
            }
            return received.ToString().Replace("<EOF>", "");
        }

        private static string Answer(string requestXML)
        {
            try
            {
                XmlDocument request = new XmlDocument();
                request.XmlResolver = null;
                request.LoadXml(requestXML);
                string requestID = request.SelectSingleNode("/REQUEST/HEADER/REQUESTID").InnerText;
                int messageType = int.Parse(request.SelectSingleNode("/REQUEST/HEADER/MESSAGETYPE").InnerText);

                Type payloadType = typeof(IPayload).Assembly.GetType("BranoTor.Message" + messageType + "ResponsePayload");
                if (payloadType == null)
                {
                    return Error("no response payload for MESSAGETYPE " + messageType);
                }

                ResponseProcessor response = new ResponseProcessor();
                response.MessageResponse.Header.ResponseID = Guid.NewGuid();
                response.MessageResponse.Header.RequestID = Guid.Parse(requestID);
                response.MessageResponse.Header.MessageType = messageType;
                response.MessageResponse.Header.MessageVersion = request.SelectSingleNode("/REQUEST/HEADER/MESSAGEVERSION")?.InnerText;
                response.MessageResponse.Header.Result.Code = ResultResponse.ResultCodeEnum.OK;
                response.MessageResponse.Payload = (IPayload)Activator.CreateInstance(payloadType);

                Console.WriteLine(messageType + " " + requestID + ": OK " + payloadType.Name);
                return response.ResponseXML;
            }
            catch (Exception ex)
            {
                return Error("cannot read the REQUEST: " + ex.Message);
            }
        }

        private static string Error(string message)
        {
            Console.WriteLine("error: " + message);
            return "ERROR: " + message;
        }
        #endregion
    }
}
