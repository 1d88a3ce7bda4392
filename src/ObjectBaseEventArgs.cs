using System;

namespace PELLANOR
{
    /// <summary>
    /// Raised by IObjectBase.IsValidChanged.
    /// </summary>
    public class IsValidChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised by IObjectBase.IsChangedChanged.
    /// </summary>
    public class IsChangedChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised by IObjectBase.Cleared.
    /// </summary>
    public class ClearedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised by IObjectBase.Clearing.
    /// </summary>
    public class ClearingEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised by IObjectBase.Saved.
    /// </summary>
    public class SavedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised by IObjectBase.Saving.
    /// </summary>
    public class SavingEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised by IObjectBase.IdChanged.
    /// </summary>
    public class IdChangedEventArgs : EventArgs
    {
    }
}
