using PeldeDex.Common.Filtering.Interfaces;

namespace PeldeDex.Common.Filtering.Implementations;

    /// <summary>
    /// A filter with no rule passes every element.
    /// </summary>
    public class EmptyFilter<TElement> : IFilter<TElement>
    {
        public bool Passes(TElement element) => true;
    }
