using System;
using System.Linq;
using System.ComponentModel;
using System.Data.SqlClient;

namespace PELLANOR
{
    /// <summary>
    /// Contract for a database-backed object with id, state, validation and lifecycle events.
    /// </summary>
    public interface IObjectBase
    {
        /// <summary>
        /// Value has been changed on object
        /// </summary>
        event EventHandler<IsValidChangedEventArgs> IsValidChanged;

        /// <summary>
        /// Raised when Change on value connected to SqlChangeObject
        ///     (Used in TabPage or ListBox)
        /// </summary>
        event EventHandler<IsChangedChangedEventArgs> IsChangedChanged;

        /// <summary>
        /// Object has been cleared
        /// </summary>
        event EventHandler<ClearedEventArgs> Cleared;

        /// <summary>
        /// Clearing and Saving come before the action and Cleared and Saved after it, so handlers
        /// can prepare or react.
        /// </summary>
        event EventHandler<ClearingEventArgs> Clearing;
        event EventHandler<SavedEventArgs> Saved;
        event EventHandler<SavingEventArgs> Saving;
        /// <summary>
        /// Refresh can raise this; a handler that calls Refresh must pass false or it loops
        /// forever.
        /// </summary>
        event EventHandler<IdChangedEventArgs> IdChanged;

        //--Properties

        /// <summary>
        /// Unique id of object
        /// </summary>
        int ID { get; set; }

        /// <summary>
        /// Current state of object
        /// </summary>
        ObjectStateEnum ObjectState { get; }

        /// <summary>
        /// True if everything is valid
        /// </summary>
        bool IsValid { get; }

        /// <summary>
        /// Set only through SetDenyCreate and SetProtected, since the properties have no setters.
        /// </summary>
        bool DenyCreate { get; }
        bool Protected { get; }

        //--Functions

        void Delete();
        /// <summary>
        /// Kept apart from Delete, which may only mark the object as Deleted until Save runs.
        /// </summary>
        void DeleteFromDb();
        void Save();
        void Clear();

        /// <summary>
        /// Refreshes data from db
        /// </summary>
        /// <param name="FireOnIdChanged">if set to false OnIdChanged will not be raised, used to avoid endless loop when called from OnIdChanged!</param>
        void Refresh(bool FireOnIdChanged = true);

        /// <summary>
        /// Fetches new data into object
        /// </summary>
        /// <returns>Returns true if object is not empty</returns>
        bool Fetch(string filter);

        /// <summary>
        /// Unlike Fetch, reads from a reader the caller already has open instead of querying again.
        /// </summary>
        bool Fill(ref SqlDataReader reader, string filter);
        void SetDenyCreate(bool value);
        void SetProtected(bool value);

        [TypeConverter(typeof(LocalizedEnumConverter))]
        public enum ObjectStateEnum
        {
            Unchanged,
            Added,
            Deleted,
            Modified
        }
    }
}
