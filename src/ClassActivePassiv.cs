/*
 * Status values Active, Passive and Blocked, with one interface bound to that enum and a generic
 * one where the implementer picks the status type.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace PELLANOR
{
	[TypeConverter(typeof(LocalizedEnumConverter))]
	public enum ActivePassivEnum
	{
		/// <summary>
		/// Explicit numbers fix the integer each status converts to.
		/// </summary>
		Active = 0,
		Passive = 1,
		Blocked = 2,
	}

	public interface IActivePassive
	{
		ActivePassivEnum Status
		{
			get;
            set;
        }

        bool Fill(ref SqlDataReader SqlReader, string Filter);
	}

    public interface IActivePassive<T>
    {
        T Status { get; set; }
        bool Fill(ref SqlDataReader SqlReader, string Filter);
    }
}
