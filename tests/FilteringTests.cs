/*
 * Tests the rule-tree conversion on the integers 0 to 29, whose passing sets can be worked out by
 * hand, and tests that the element provider keeps only elements of its class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PeldeDex.BimCore.Services.ElementProviders;
using PeldeDex.Common.Filtering.Interfaces;
using PeldeDex.Common.Filtering.Model;
using PeldeDex.CommonControls.Filtering.Implementations.Persistance;
using PeldeDex.CommonControls.Filtering.Implementations.RecursiveFilter.Model;
using Xunit;

public class FilteringTests
{
    class FilterBy : IFilterBy<int, string, object>
    {
        private readonly Func<int, object> _read;
        public FilterBy(string parameter, Func<int, object> read) { Parameter = parameter; _read = read; }
        public string Parameter { get; }
        public object GetValue(int element) => _read(element);
    }

    /// <summary>
    /// Parity is n % 2 and Tens is n / 10. Both box an int, so a rule value must be an int: a long
    /// 2 would never match under Equals.
    /// </summary>
    static readonly List<IFilterBy<int, string, object>> Available = new List<IFilterBy<int, string, object>>
    {
        new FilterBy("Parity", n => n % 2), new FilterBy("Tens", n => n / 10)
    };

    static PersistedFilterWithBooleanOperation Rule(string parameter, object value) =>
        new PersistedFilterWithBooleanOperation { Parameter = parameter, Value = value };

    static IEnumerable<int> Passing(RecursiveFilterSetModel model) =>
        Enumerable.Range(0, 30).Where(RecursiveFilteringRulesConverterToFilter<int, string>.ConstructRecursiveFilter(model, Available).Passes);

    [Fact]
    public void RuleTreePassesExactlyTheRightElementsAndDropsUnknownRules()
    {
        var model = new RecursiveFilterSetModel
        {
            BooleanOperation = FilterBooleanOperation.Or,
            Filters = new List<PersistedFilterWithBooleanOperation> { Rule("Tens", 2) },
            RecursiveSets = new List<RecursiveFilterSetModel>
            {
                new RecursiveFilterSetModel
                {
                    BooleanOperation = FilterBooleanOperation.And,
                    Filters = new List<PersistedFilterWithBooleanOperation> { Rule("Tens", 1), Rule("Parity", 1), Rule("Unknown", 0) }
                }
            }
        };

        // The Or takes Tens 2 (20 to 29) together with the inner And. Unknown has no reader and
        // adds no condition, so the inner set is the odd numbers with tens digit 1 (11 to 19).
        // Where keeps ascending order, so 11 to 19 comes first.
        Assert.Equal(new[] { 11, 13, 15, 17, 19 }.Concat(Enumerable.Range(20, 10)), Passing(model));
    }

    [Fact]
    public void RuleSetThatCannotBeConvertedThrowsInsteadOfPassingAll()
    {
        var model = new RecursiveFilterSetModel
        {
            BooleanOperation = FilterBooleanOperation.Or,
            Filters = new List<PersistedFilterWithBooleanOperation> { Rule("Tens", 0) },
            RecursiveSets = new List<RecursiveFilterSetModel> { new RecursiveFilterSetModel() }
        };

        // The nested set leaves Filters and RecursiveSets null. The throw happens inside Passing
        // before any element is enumerated, because making the Passes delegate evaluates
        // ConstructRecursiveFilter.
        Assert.Throws<InvalidOperationException>(() => Passing(model));
    }

    [Fact]
    public void ElementsProviderOfTypeGivesOnlyElementsOfItsClass()
    {
        var doc = new Document();
        var wall = Wall.Create(doc, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(5, 0, 0)), 0.3);
        // The level is created after the wall, so the provider must skip a non-wall element, and
        // the expected result is the wall alone.
        Level.Create(doc, 0);

        Assert.Equal(new Element[] { wall }, new ElementsProviderOfType(typeof(Wall)).Provide(doc));
    }
}
