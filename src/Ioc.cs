/*
 * Contracts for registering and resolving services, with every value passed as a non-null _<T>.
 * Register<T>() yields a token whose Using takes a factory of the container and returns the
 * register for chaining. Verify then yields the container that Get resolves through.
 */
using System;
using Lantenix.Common.NonNullable;

namespace Lantenix.Common.Ioc
{
    public interface IScope
    {
    }

    public interface ITypelessRegistrationToken
    {
    }

    public interface IRegistrationToken<T> where T : class
    {
        _<IIocContainerRegister> Using(Func<_<IIocContainer>, _<T>> strategy);
    }

    public interface IIocContainer
    {
        _<T> Get<T>() where T : class;
        _<object> Get(Type type);
        bool IsRegistered(_<Type> type);
    }

    public interface IIocContainerRegister
    {
        IRegistrationToken<T> Register<T>() where T : class;
        ITypelessRegistrationToken Register();
        _<IIocContainer> Verify();
    }

    public interface IScopeableContainerRegister
    {
        _<IIocContainerRegister> WithinScope(_<IScope> scope);
    }

    public interface IScopeableRegister
    {
        IRegistrationToken<T> WithinScope<T>(_<IScope> scope) where T : class;
    }
}
