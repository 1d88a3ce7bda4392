/*
 * Checks that UserInput.RaiseValueWanted leaves the arguments as they are when ValueWanted has no
 * subscriber, and that it passes back whatever a handler writes into value.
 */
using PELLANOR;
using Xunit;

namespace PELLANOR.Tests
{
    public class UserInputTests
    {
        [Fact]
        public void HandlerAnswerComesBackAndNoSubscriberAsksNothing()
        {
            ValueWantedEventArgs unanswered = new ValueWantedEventArgs("Recipient", "none", typeof(string), null);
            UserInput.RaiseValueWanted(this, unanswered);
            // The first part only holds while no other test has a handler subscribed.
            Assert.Equal("none", unanswered.value);
            Assert.False(unanswered.Cancelled);

            UserInput.ValueWantedEventHandler handler = (sender, e) => e.value = e.Description + ": a@b.no";
            UserInput.ValueWanted += handler;
            try
            {
                ValueWantedEventArgs asked = new ValueWantedEventArgs("Recipient", null, typeof(string), null);
                UserInput.RaiseValueWanted(this, asked);
                Assert.Equal("Recipient: a@b.no", asked.value);
            }
            finally
            {
                // ValueWanted is static, so the handler is always removed here; otherwise later
                // tests would still get its answer.
                UserInput.ValueWanted -= handler;
            }
        }
    }
}
