/*
 * A static event through which any code can ask subscribed handlers for a value.
 */
namespace PELLANOR
{
    public class UserInput
    {
        public delegate void ValueWantedEventHandler(object sender, ValueWantedEventArgs e);

        public static event ValueWantedEventHandler ValueWanted;

        public static void RaiseValueWanted(object sender, ValueWantedEventArgs e)
        {
            // With the local copy, a handler unsubscribing after the null check cannot cause a
            // null call.
            ValueWantedEventHandler valueWantedEvent = UserInput.ValueWanted;
            if (valueWantedEvent != null)
            {
                valueWantedEvent(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(sender), e);
            }
        }
    }
}
