using System.Collections.Generic;

namespace PeldeDex.Common.Filtering.Interfaces;

    public interface IFilter<in TElement>
    {
        bool Passes(TElement element);
    }

    public interface ICompositionFilter<TElement> : IFilter<TElement>
    {
        List<IFilter<TElement>> Filters { get; }
    }

    /// <summary>
    /// Names the parameter it filters by and reads that parameter's value from an element.
    /// </summary>
    public interface IFilterBy<in TElement, out TParameter, out TValue>
    {
        TParameter Parameter { get; }
        TValue GetValue(TElement element);
    }
