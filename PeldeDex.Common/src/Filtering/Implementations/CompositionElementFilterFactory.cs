/*
 * Builds composite filters that join child filters with And or Or. The factory only fixes the
 * operation, and the caller then fills the returned filter's Filters list, which starts empty.
 */
using System.Collections.Generic;
using System.Linq;
using PeldeDex.Common.Filtering.Interfaces;
using PeldeDex.Common.Filtering.Model;
using PeldeDex.Repository.Data.Factory.Interfaces;

namespace PeldeDex.Common.Filtering.Implementations;

    public class CompositionElementFilterFactory<TElement> : IFactory<ICompositionFilter<TElement>, FilterBooleanOperation>
    {
        public ICompositionFilter<TElement> Construct(FilterBooleanOperation argument) => new CompositionElementFilter<TElement>(argument);
    }

    /// <summary>
    /// Passes an element when all (And) or any (Or) of its Filters pass it.
    /// </summary>
    public class CompositionElementFilter<TElement> : ICompositionFilter<TElement>
    {
        private readonly FilterBooleanOperation _operation;

        public CompositionElementFilter(FilterBooleanOperation operation)
        {
            _operation = operation;
        }

        public List<IFilter<TElement>> Filters { get; } = new List<IFilter<TElement>>();

        /// <summary>
        /// All on an empty list is true and Any is false, so an empty And set passes every element
        /// and an empty Or set passes none. Any operation other than And is treated as Or.
        /// </summary>
        public bool Passes(TElement element) =>
            _operation == FilterBooleanOperation.And ? Filters.All(f => f.Passes(element)) : Filters.Any(f => f.Passes(element));
    }
