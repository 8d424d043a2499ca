using PeldeDex.Common.Filtering.Interfaces;

namespace PeldeDex.BimCore.Filtering.ParameterFilters
{
    /// <summary>
    /// Passes an element when the value its IFilterBy reads from it equals the rule's value.
    /// </summary>
    public class ParameterValueFilter<TElement, TParameter> : IFilter<TElement>
    {
        private readonly IFilterBy<TElement, TParameter, object> _filterBy;
        private readonly object _value;

        public ParameterValueFilter(IFilterBy<TElement, TParameter, object> filterBy, object value)
        {
            _filterBy = filterBy;
            _value = value;
        }

        public bool Passes(TElement element) => Equals(_filterBy.GetValue(element), _value);
    }
}
