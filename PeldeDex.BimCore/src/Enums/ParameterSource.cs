/*
 * Tags where a parameter's value comes from, as ParamInfo's Source holds it.
 */
namespace PeldeDex.BimCore.Enums
{
    public enum ParameterSource
    {
        None,
        Calculated
    }
}
