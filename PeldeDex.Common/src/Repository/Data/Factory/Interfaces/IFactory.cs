/*
 * Builds one result from one argument; CompositionElementFilterFactory implements it.
 */
namespace PeldeDex.Repository.Data.Factory.Interfaces;

    public interface IFactory<out TResult, in TArgument>
    {
        TResult Construct(TArgument argument);
    }
