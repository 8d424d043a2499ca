/*
 * Turns a saved, nested filter model into one composite filter tree. A factory picks each level's
 * composition node from the model's boolean operation. Each persisted filter is converted against
 * the available filters and added as a leaf, and each nested set is built by the same method and
 * added as a child node.
 */
using System;
using System.Collections.Generic;
using PeldeDex.BimCore.Filtering.ParameterFilters;
using PeldeDex.Common.Filtering.Implementations;
using PeldeDex.Common.Filtering.Interfaces;
using PeldeDex.Repository.Data.Factory.Interfaces;
using PeldeDex.CommonControls.Filtering.Implementations.Persistance;

namespace PeldeDex.CommonControls.Filtering.Implementations.RecursiveFilter.Model
{
    public static class RecursiveFilteringRulesConverterToFilter<TElement, TParameter>
    {

        public static IFilter<TElement> ConstructRecursiveFilter(RecursiveFilterSetModel model, List<IFilterBy<TElement, TParameter, object>> availableFilters, ICompositionFilter<TElement> filterComposition = null)
        {
            try
            {
                IFactory<ICompositionFilter<TElement>,
                Common.Filtering.Model.FilterBooleanOperation> factory = new CompositionElementFilterFactory<TElement>();


                // Each call builds its own composition, so a nested set's boolean operation
                // applies only to that set's own filters.
                filterComposition = factory.Construct(model.BooleanOperation);


                foreach (PersistedFilterWithBooleanOperation persistedFilter in model.Filters)
                {
                    ParameterValueFilter<TElement, TParameter> filter =
                      PersitedFilterWithBooleanOperationManager<TElement, TParameter>.ConvertToParameterValueFilter(availableFilters, persistedFilter);

                    // A persisted filter that converts to null is left out, so the composition can
                    // hold fewer filters than the model.
                    if (filter != null)
                    {
                        filterComposition.Filters.Add(filter);
                    }
                }

                if (model.RecursiveSets != null) //dodajemy rekurencyjnie podmodele filtrów
                {
                    foreach (RecursiveFilterSetModel submodel in model.RecursiveSets)
                    {
                        IFilter<TElement> filter = ConstructRecursiveFilter(submodel, availableFilters, filterComposition);
                        filterComposition.Filters.Add(filter);
                    }
                }

                return filterComposition;
            }
            catch (Exception ex)
            {
                // A failure in a nested set is wrapped again at every enclosing level, so an error
                // two sets deep ends up inside three InvalidOperationExceptions.
                throw new InvalidOperationException("The filter rules could not be converted.", ex);
            }
        }
    }
}
