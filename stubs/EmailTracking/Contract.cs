// Stand-in for the e-mail web service: the SOAP contract that src/no/galderel/webservices/Email.cs
// speaks, written from that client alone.
using System.ServiceModel;
using System.Xml.Serialization;

namespace PELLANOR.Stubs.EmailTracking
{
    /// <summary>
    /// The three operations, with their parameter names and order as Email.cs sends them.
    /// </summary>
    [ServiceContract(Namespace = Ns)]
    [XmlSerializerFormat]
    public interface IEmailTracking
    {
        public const string Ns = "http://WebServices.GaldeRel.no/WebServices";

        [OperationContract(Action = Ns + "/SendEmailWithoutTracking")]
        SendEmailReturn SendEmailWithoutTracking(string Password, string From, string Name, string Recipient, string Subject, string Body, EmailAttachment[] Attachments, string LicenceNo, string cc, string bcc);

        [OperationContract(Action = Ns + "/SendEmail")]
        SendEmailReturn SendEmail(string LicenceNo, string Password, string From, string Name, string Recipient, string Subject, string Body, EmailAttachment[] Attachments);

        [OperationContract(Action = Ns + "/ReSendEmail")]
        SendEmailReturn ReSendEmail(int UserId, string Password, int EmailId);
    }

    /// <summary>
    /// An attached file; the stand-in reads its data and its name.
    /// </summary>
    [XmlType(Namespace = IEmailTracking.Ns)]
    public class EmailAttachment
    {
        [XmlElement(DataType = "base64Binary")]
        public byte[] Data { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// The answers that the stand-in gives.
    /// </summary>
    [XmlType(Namespace = IEmailTracking.Ns)]
    public enum SendEmailReturn
    {
        Success,
        WrongPassword,
        EmptyFrom,
        EmptyTo,
        MalformedFrom,
        MalformedTo,
        SendingError,
    }
}
