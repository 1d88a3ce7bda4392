/*
 * Contract for objects whose contents are narrowed by filter expressions, added and removed as
 * arrays.
 */
using System;
using System.Collections.Generic;

namespace PELLANOR
{
    public interface iFiltered
    {
        event EventHandler IsFilteredChanged;//Used if IsFiltered changes
        bool IsFiltered { get; }
        List<FilterExpression> CurrentFilters { get; }
        void SetFilter(FilterExpression[] Expression);
        void RemoveFilter(FilterExpression[] Filters);
    }
}
