// Stand-in for the e-mail web service: it delivers each message as an .eml file into an outbox
// folder instead of sending it on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;

namespace PELLANOR.Stubs.EmailTracking
{
    /// <summary>
    /// Checks the password and the addresses, delivers into the outbox, and keeps each tracked
    /// message under its number (1, 2, 3 and on) for the life of the process.
    /// </summary>
    public class EmailTrackingService : IEmailTracking
    {
        private record Letter(string From, string Name, string Recipient, string Subject, string Body, EmailAttachment[] Attachments, string Cc, string Bcc);

        private readonly string password;
        private readonly string outbox;
        private readonly List<Letter> tracked = new List<Letter>();

        public EmailTrackingService(string password, string outbox)
        {
            this.password = password;
            this.outbox = Path.GetFullPath(outbox);
            Directory.CreateDirectory(this.outbox);
        }

        public SendEmailReturn SendEmailWithoutTracking(string Password, string From, string Name, string Recipient, string Subject, string Body, EmailAttachment[] Attachments, string LicenceNo, string cc, string bcc)
        {
            if (Password != password)
            {
                return SendEmailReturn.WrongPassword;
            }
            return Deliver(new Letter(From, Name, Recipient, Subject, Body, Attachments, cc, bcc));
        }

        public SendEmailReturn SendEmail(string LicenceNo, string Password, string From, string Name, string Recipient, string Subject, string Body, EmailAttachment[] Attachments)
        {
            if (Password != password)
            {
                return SendEmailReturn.WrongPassword;
            }
            Letter letter = new Letter(From, Name, Recipient, Subject, Body, Attachments, null, null);
            SendEmailReturn result = Deliver(letter);
            if (result == SendEmailReturn.Success)
            {
                lock (tracked)
                {
                    tracked.Add(letter);
                }
            }
            return result;
        }

        public SendEmailReturn ReSendEmail(int UserId, string Password, int EmailId)
        {
            if (Password != password)
            {
                return SendEmailReturn.WrongPassword;
            }
            Letter letter;
            lock (tracked)
            {
                if (EmailId < 1 || EmailId > tracked.Count)
                {
                    return SendEmailReturn.SendingError;
                }
                letter = tracked[EmailId - 1];
            }
            return Deliver(letter);
        }

        private SendEmailReturn Deliver(Letter letter)
        {
            if (string.IsNullOrWhiteSpace(letter.From))
            {
                return SendEmailReturn.EmptyFrom;
            }
            if (string.IsNullOrWhiteSpace(letter.Recipient))
            {
                return SendEmailReturn.EmptyTo;
            }
            using MailMessage message = new MailMessage();
            try
            {
                message.From = new MailAddress(letter.From, letter.Name);
            }
            catch (FormatException)
            {
                return SendEmailReturn.MalformedFrom;
            }
            try
            {
                message.To.Add(letter.Recipient);
                if (!string.IsNullOrWhiteSpace(letter.Cc))
                {
                    message.CC.Add(letter.Cc);
                }
                if (!string.IsNullOrWhiteSpace(letter.Bcc))
                {
                    message.Bcc.Add(letter.Bcc);
                }
            }
            catch (FormatException)
            {
                return SendEmailReturn.MalformedTo;
            }
            message.Subject = letter.Subject;
            message.Body = letter.Body;
            foreach (EmailAttachment attachment in letter.Attachments ?? Array.Empty<EmailAttachment>())
            {
                message.Attachments.Add(new Attachment(new MemoryStream(attachment.Data ?? Array.Empty<byte>()), attachment.Name));
            }
            try
            {
                using SmtpClient client = new SmtpClient
                {
                    DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory,
                    PickupDirectoryLocation = outbox,
                };
                client.Send(message);
                return SendEmailReturn.Success;
            }
            catch (SmtpException)
            {
                return SendEmailReturn.SendingError;
            }
        }
    }
}
