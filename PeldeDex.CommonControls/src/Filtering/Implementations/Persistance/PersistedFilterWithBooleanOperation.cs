using PeldeDex.Common.Filtering.Model;

namespace PeldeDex.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>
    /// A saved rule: the parameter it filters by, the value, and its boolean operation.
    /// </summary>
    public class PersistedFilterWithBooleanOperation
    {
        public object Parameter { get; set; }
        public object Value { get; set; }
        public FilterBooleanOperation BooleanOperation { get; set; }
    }
}
