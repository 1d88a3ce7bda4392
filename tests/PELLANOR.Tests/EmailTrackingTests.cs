/*
 * Runs the EmailTracking client against the service that the StandIn fixture starts on localhost,
 * and checks each answer code and, for deliveries, the .eml files that appear in the fixture's
 * outbox. IClassFixture gives all four tests one shared StandIn, so its outbox and its numbering
 * of tracked messages carry over from test to test. For that reason each test uses its own subject
 * and reads back only the files with that subject through Delivered. The last test only sets Url
 * and reads UseDefaultCredentials, and never calls the service.
 */
using System.Text;
using System.Threading.Tasks;
using PELLANOR.no.galderel.webservices;
using Xunit;

namespace PELLANOR.Tests
{
    public class EmailTrackingTests : IClassFixture<StandIn>
    {
        private readonly StandIn standIn;

        public EmailTrackingTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        private static EmailAttachment File(string name)
        {
            // Each attachment's bytes are the text "content of" plus its name, so the two files
            // differ.
            return new EmailAttachment { AttachmentType = AttachmentTypeEnum.Invoice, Name = name, Data = Encoding.ASCII.GetBytes("content of " + name) };
        }

        [Fact]
        public void SendEmailThenReSendEmailDeliversTheMessageTwice()
        {
            EmailTracking client = new EmailTracking();
            // ErrorPathsAnswerTheirCodeAndDeliverNothing calls SendEmail only with input that is
            // expected to fail, so it takes no tracking number even if it runs first.
            SendEmailReturn sent = client.SendEmail("L1", StandIn.Password, "office@example.no", "Office", "customer@example.no", "Invoice 17", "See attached.", new[] { File("invoice17.pdf"), File("terms.txt") });
            Assert.Equal(SendEmailReturn.Success, sent);
            // The only tracked e-mail that this stand-in has delivered, so its number is 1.
            Assert.Equal(SendEmailReturn.Success, client.ReSendEmail(5, StandIn.Password, 1));

            string[] delivered = standIn.Delivered("Invoice 17");
            // Two files, one from SendEmail and one from ReSendEmail.
            Assert.Equal(2, delivered.Length);
            foreach (string message in delivered)
            {
                Assert.Contains("To: customer@example.no", message);
                // Both deliveries must carry both attachment names, so ReSendEmail has to send the
                // attachments again too.
                Assert.Contains("name=invoice17.pdf", message);
                Assert.Contains("name=terms.txt", message);
            }
        }

        [Fact]
        public async Task SendEmailWithoutTrackingAsyncCompletesWithSuccessAndCcAndBcc()
        {
            EmailTracking client = new EmailTracking();
            TaskCompletionSource<SendEmailWithoutTrackingCompletedEventArgs> completed = new TaskCompletionSource<SendEmailWithoutTrackingCompletedEventArgs>();
            // The handler is added before SendEmailWithoutTrackingAsync is called, so the
            // completion cannot be missed. TrySetResult does not throw if the event is raised a
            // second time.
            client.SendEmailWithoutTrackingCompleted += (sender, e) => completed.TrySetResult(e);
            client.SendEmailWithoutTrackingAsync(StandIn.Password, "office@example.no", "Office", "customer@example.no", "Reminder 3", "Please pay.", new EmailAttachment[0], "L1", "copy@example.no", "hidden@example.no");

            SendEmailWithoutTrackingCompletedEventArgs result = await completed.Task;
            Assert.Equal(SendEmailReturn.Success, result.Result);
            string message = Assert.Single(standIn.Delivered("Reminder 3"));
            Assert.Contains("Cc: copy@example.no", message);
            // The test only checks that the Bcc address appears somewhere in the text, not under
            // which header.
            Assert.Contains("hidden@example.no", message);
        }

        [Fact]
        public void ErrorPathsAnswerTheirCodeAndDeliverNothing()
        {
            EmailTracking client = new EmailTracking();
            // Attachments are null here, and the empty sender is expected to give EmptyFrom.
            Assert.Equal(SendEmailReturn.EmptyFrom, client.SendEmail("L1", StandIn.Password, "", "Office", "customer@example.no", "Failed", "", null));
            Assert.Equal(SendEmailReturn.MalformedTo, client.SendEmailWithoutTracking(StandIn.Password, "office@example.no", "Office", "not an address", "Failed", "", null, "L1", null, null));
            Assert.Equal(SendEmailReturn.WrongPassword, client.SendEmail("L1", "wrong", "office@example.no", "Office", "customer@example.no", "Failed", "", null));
            // No run of these tests sends anywhere near 999 tracked messages, so this number is
            // out of range.
            Assert.Equal(SendEmailReturn.SendingError, client.ReSendEmail(5, StandIn.Password, 999));
            // All four calls use the subject "Failed", so one check covers them all.
            Assert.Empty(standIn.Delivered("Failed"));
        }

        [Fact]
        public void UrlMovedFromLocalhostTurnsDefaultCredentialsOffUnlessCallerSetThem()
        {
            EmailTracking client = new EmailTracking();
            // A new client is expected to use default credentials while it points at its default
            // localhost address.
            Assert.True(client.UseDefaultCredentials);
            client.Url = "http://mail.example.no/EmailTracking.asmx";
            Assert.False(client.UseDefaultCredentials);

            EmailTracking explicitClient = new EmailTracking();
            explicitClient.UseDefaultCredentials = true;
            explicitClient.Url = "http://mail.example.no/EmailTracking.asmx";
            Assert.True(explicitClient.UseDefaultCredentials);
        }
    }
}
