using System.Collections.Generic;
using PeldeDex.Common.Filtering.Model;
using PeldeDex.CommonControls.Filtering.Implementations.Persistance;

namespace PeldeDex.CommonControls.Filtering.Implementations.RecursiveFilter.Model
{
    /// <summary>
    /// A saved rule set: its rules and nested sets, joined by its boolean operation.
    /// </summary>
    public class RecursiveFilterSetModel
    {
        public FilterBooleanOperation BooleanOperation { get; set; }
        public List<PersistedFilterWithBooleanOperation> Filters { get; set; }
        public List<RecursiveFilterSetModel> RecursiveSets { get; set; }
    }
}
