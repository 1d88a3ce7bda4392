using System;
using System.ComponentModel;
using PELLANOR.no.galderel.webservices;

namespace PELLANOR.Example
{
    /// <summary>
    /// Uses the library as a caller would: shows enum texts, asks for a recipient through
    /// UserInput and sends an e-mail with EmailTracking to the stand-in in stubs/.
    /// </summary>
    internal static class Program
    {
        /// <param name="args">The password that the stand-in was started with.</param>
        private static void Main(string[] args)
        {
            foreach (object value in new object[] { CompareOperator.MoreThanOrEqual, FileType.TextFile, ActivePassivEnum.Blocked })
            {
                Console.WriteLine(value.GetType().Name + "." + value + " is shown as: " + TypeDescriptor.GetConverter(value).ConvertToString(value));
            }

            UserInput.ValueWanted += (sender, e) =>
            {
                Console.Write(e.Description + ": ");
                string answer = Console.ReadLine();
                if (string.IsNullOrEmpty(answer))
                {
                    e.Cancelled = true;
                }
                else
                {
                    e.value = answer;
                }
            };
            ValueWantedEventArgs recipient = new ValueWantedEventArgs("Recipient's e-mail address", null, typeof(string), null);
            UserInput.RaiseValueWanted(null, recipient);
            if (recipient.Cancelled)
            {
                Console.WriteLine("No address given, so no e-mail was sent.");
                return;
            }

            SendEmailReturn result = new EmailTracking().SendEmail("L1", args.Length > 0 ? args[0] : "", "office@example.no", "Office", (string)recipient.value, "Hello from the example", "Sent through EmailTracking.", new EmailAttachment[0]);
            Console.WriteLine("SendEmail answered: " + result);
        }
    }
}
