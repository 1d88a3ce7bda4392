using System.Collections.Generic;

namespace PELLANOR
{
    /// <summary>
    /// "Smart list" will optimize performance if used on grids
    /// that are searched/sorted, all ISmardList needs is implementation
    /// about what key values to evaluate
    /// </summary>
    public interface iSmartList
    {
        /// <summary>
        /// Stores the position of the closest match in NearestIndex even when no exact match is
        /// found.
        /// </summary>
        bool FindSortedProperty(string key, ref int NearestIndex, bool MatchWholeKey = false);
        Dictionary<string, int> EditableLists { get; set; }
    }
}
