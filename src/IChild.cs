using System.Data.SqlClient;

namespace PELLANOR
{
    /// <summary>
    /// Marks that object contains child property
    /// </summary>
    public interface IChild
    {
        /// <summary>
        /// Fills the child from the current reader row and ties it to the given parent.
        /// </summary>
        bool fill(ref SqlDataReader Sqlreader, IObjectBase parent);
    }
}
