// The library's example: composes a 101 request carrying a prescription, saves it to a folder,
// sends it to a Prescription Repository, then acknowledges the response with a 500 request.
// Usage: dotnet run --project example -- HOST PORT FOLDER
using System;
using System.IO;
using BranoTor;

namespace BranoTor.Example
{
    /// <summary>
    /// Runs a two-step exchange from the command line. args[0] is the host, args[1] the port and
    /// args[2] the folder. A missing argument or a non-numeric port throws before anything is saved
    /// or sent.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            string host = args[0];
            int port = int.Parse(args[1]);
            // Trims any trailing separator and then adds exactly one, so "out" and "out/" both
            // become "out/". The folder overload of Send is given a path in this form, as the
            // tests also do.
            string folderPath = Path.TrimEndingDirectorySeparator(args[2]) + Path.DirectorySeparatorChar;

            RequestProcessor request = new RequestProcessor();
            // The tests show that the saved file takes its name from this ID, as REQ_101_ followed
            // by the ID in "N" format.
            request.MessageRequest.Header.RequestID = Guid.NewGuid();
            request.MessageRequest.Header.MessageType = 101;
            request.MessageRequest.Header.MessageVersion = "1.0";

            Message101RequestPayload payload = new Message101RequestPayload();
            payload.Prescription.SubjectOfCare.IHI = "8003608000000000";
            payload.Prescription.SubjectOfCare.Name.FamilyName = "Citizen";
            payload.Prescription.SubjectOfCare.Name.GivenNames.Name.Add("Jane");
            payload.Prescription.SubjectOfCare.DateOfBirth = new DateTime(1980, 5, 17);
            payload.Prescription.Prescriber.HPII = "8003610000000002";
            payload.Prescription.Prescriber.Name.FamilyName = "Smith";
            PrescriptionItem item = new PrescriptionItem();
            item.PrescriptionItemIdentifier = Guid.NewGuid();
            item.TherepeuticGoodIdentification.Text = "Amoxicillin 500 mg capsule";
            item.Directions = "One capsule three times a day";
            item.QuantityOfTherapeuticGood.Quantity = 20;
            payload.Prescription.PrescriptionItems.ListPrescriptionItem.Add(item);
            request.MessageRequest.Payload = payload;

            // The request is saved before anything is sent. If the folder is missing, Send throws
            // ApplicationException "Directory is not found", and the program ends without any
            // network traffic.
            request.Send(folderPath);
            Console.WriteLine("Saved request " + request.MessageRequest.Header.RequestID + " into " + folderPath);
            // The tests show three outcomes. Send returns null when the server stops answering. It
            // returns a response with ErrorMessage set when the server replies with error text. It
            // throws ApplicationException when nothing listens on the port.
            ResponseMessage response = request.Send(host, port);
            Print(response);
            // Only a response that has no error text is acknowledged, because the 500 payload
            // needs that response's ResponseID.
            if (response == null || !string.IsNullOrEmpty(response.ErrorMessage))
            {
                return;
            }

            // One RequestProcessor sends once, so the acknowledgement goes on a new one.
            RequestProcessor acknowledgement = new RequestProcessor();
            acknowledgement.MessageRequest.Header.RequestID = Guid.NewGuid();
            acknowledgement.MessageRequest.Header.MessageType = 500;
            acknowledgement.MessageRequest.Header.MessageVersion = "1.0";
            Message500RequestPayload ackPayload = new Message500RequestPayload();
            // The acknowledgement names the response by its ResponseID, not by the RequestID of
            // the 101 request.
            ackPayload.Acknowledgement.ResponseID = response.Header.ResponseID;
            acknowledgement.MessageRequest.Payload = ackPayload;
            Print(acknowledgement.Send(host, port));
        }

        private static void Print(ResponseMessage response)
        {
            if (response == null)
            {
                Console.WriteLine("No response received.");
            }
            else if (!string.IsNullOrEmpty(response.ErrorMessage))
            {
                Console.WriteLine("Error: " + response.ErrorMessage);
            }
            else
            {
                // The payload's type name shows which response class the reply was read into, for
                // example Message101ResponsePayload for a 101 request.
                Console.WriteLine("Response " + response.Header.ResponseID + " to " + response.Header.MessageType
                    + ": RESULT CODE " + response.Header.Result.Code + ", REQUESTID " + response.Header.RequestID
                    + ", PAYLOAD " + response.Payload.GetType().Name);
            }
        }
    }
}
