/*
 * Joins a composite's child filters: And needs all of them to pass, Or needs any.
 */
namespace PeldeDex.Common.Filtering.Model;

    public enum FilterBooleanOperation
    {
        And,
        Or
    }
