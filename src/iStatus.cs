namespace PELLANOR
{
    /// <summary>
    /// Status display; call unload when the work ends so the status does not linger.
    /// </summary>
    public interface iStatus
    {
        /// <summary>
        /// Displays text
        /// </summary>
        /// <param name="text">Text to show</param>
        void DisplayText(string text);

        /// <summary>
        /// Removes status
        /// </summary>
        void unload();
    }
}
