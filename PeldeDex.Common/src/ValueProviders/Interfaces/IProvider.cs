/*
 * Declares contracts for producing values: parameterless providers (synchronous or Task-based, one
 * with a settable message), providers computing a value from one to three inputs, a setter
 * returning a bool, and a getter/setter that also exposes a provider of a separate source value.
 */
using System.Threading.Tasks;

namespace PeldeDex.Common.ValueProviders.Interfaces;

    public interface IProvider<out T>
    {
        T Provide();
    }
    
    /// <summary>
    /// T cannot be covariant here because Task&lt;T&gt; is a class and is itself invariant.
    /// </summary>
    public interface IProviderAsync<T>
    {
        Task<T> Provide();
    }
    public interface IProviderWithMessage<T> : IProvider<T>
    {
        string Message { get; set; }
    }
    public interface IValueProvider<in T, out TValue>
    {
        TValue Provide(T item);
    }

    public interface IValueProvider<in T, in Y, out TValue>
    {
        TValue Provide(T tItem, Y yItem);
    }

    public interface IValueProvider<in T, in Y, in X, out TValue>
    {
        TValue Provide(T tItem, Y yItem, X xItem);
    }

    public interface IValueSetter<in T, in TValue>
    {
        bool SetValue(T item, TValue value);
    }

    public interface IValueGeterAndSetter<T,TSource,TValue>:IValueProvider<T,TValue>,IValueSetter<T,TValue>
    {
        public  IValueProvider<T,TSource> ParameterProvider { get; set; }
    }
