/*
 * Turns a saved rule into a live value filter by finding, among the available readers, the one
 * whose Parameter equals the rule's Parameter.
 */
using System.Collections.Generic;
using System.Linq;
using PeldeDex.BimCore.Filtering.ParameterFilters;
using PeldeDex.Common.Filtering.Interfaces;

namespace PeldeDex.CommonControls.Filtering.Implementations.Persistance
{
    public static class PersitedFilterWithBooleanOperationManager<TElement, TParameter>
    {
        /// <summary>
        /// The filter of the available one whose parameter the rule names; null when none does.
        /// </summary>
        public static ParameterValueFilter<TElement, TParameter> ConvertToParameterValueFilter(
            List<IFilterBy<TElement, TParameter, object>> availableFilters, PersistedFilterWithBooleanOperation persisted)
        {
            // This uses object Equals, so string parameters match by content, and the first reader
            // wins when several share a parameter.
            IFilterBy<TElement, TParameter, object> filterBy = availableFilters.FirstOrDefault(f => Equals(f.Parameter, persisted.Parameter));
            return filterBy == null ? null : new ParameterValueFilter<TElement, TParameter>(filterBy, persisted.Value);
        }
    }
}
