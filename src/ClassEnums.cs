/*
 * Shared enums for result levels, comparison and rule operators, filter joining and property
 * kinds, plus leap, mode and stratum enums whose leap and mode values match NTP's header fields.
 */
using System.ComponentModel;

namespace PELLANOR
{
	public enum Result
	{
		None = 0,
		Normal = 1,
		Information = 2,
		Warning = 3,
	}

	[TypeConverter(typeof(LocalizedEnumConverter))]
	public enum CompareOperator
	{
		/// <summary>
		/// None takes 0 here, so the same operators are numbered differently in RuleOperator: Equal
		/// is 1 here but 0 there.
		/// </summary>
		None = 0,
		Equal = 1,
		NotEqual = 2,
		LessThan = 3,
		LessThanOrEqual = 4,
		MoreThan = 5,
		MoreThanOrEqual = 6,
	}

	[TypeConverter(typeof(LocalizedEnumConverter))]
	public enum FilterOperation
	{
		Or = 0,
		And = 1,
	}

	public enum PropertyType
	{
		Native = 0,
		Identity = 1,
		PCKObject = 2,
		List = 3,
	}

	[TypeConverter(typeof(LocalizedEnumConverter))]
	public enum RuleOperator
	{
		Equal = 0,
		NotEqual = 1,
		LessThan = 2,
		MoreThan = 3,
	}

	public enum mLeapIndicator
	{
		NoWarning = 0,
		LastMinute61 = 1,
		LastMinute59 = 2,
		Alarm = 3,
	}

	public enum mMode
	{
		SymmetricActive = 1,
		SymmetricPassive = 2,
		Client = 3,
		Server = 4,
		Broadcast = 5,
		/// <summary>
		/// Unknown is listed last but holds 0, so it is the default of an uninitialised mMode.
		/// </summary>
		Unknown = 0,
	}

	public enum mStratum
	{
		Unspecified = 0,
		PrimaryReference = 1,
		SecondaryReference = 2,
		Reserved = 3,
	}
}
