/*
 * Keeps registration tokens in the order they were added and resolves a type through the first
 * token registered for it, passing this same instance in as the container. Register<T> must run
 * before Get<T>, since both work on the shared token list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lantenix.Common.NonNullable;

namespace Lantenix.Common.Ioc.TestInstrumentation
{
    public class TestIocContainerRegister : IIocContainerRegister, IScopeableContainerRegister, IScopeableRegister, IIocContainer
    {
        /// <summary>
        /// Holds tokens for every type argument, so Get&lt;T&gt; filters by exact token type;
        /// registering the same T twice leaves the later token unused.
        /// </summary>
        private readonly List<object> _tokens = new List<object>();

        /// <summary>
        /// With no token registered for T, First throws InvalidOperationException.
        /// </summary>
        public _<T> Get<T>() where T : class =>
            _tokens
                .OfType<TestRegistrationToken<T>>()
                .First()
                .Strategy
                .__(this.AsNonNullable<IIocContainer>());

        public _<object> Get(Type type)
        {
            throw new NotImplementedException();
        }

        public IRegistrationToken<T> WithinScope<T>(_<IScope> scope) where T : class
        {
            throw new NotImplementedException();
        }

        public ITypelessRegistrationToken Register()
        {
            throw new NotImplementedException();
        }

        public bool IsRegistered(_<Type> type) => true;

        public _<IIocContainer> Verify() => this.To_<IIocContainer>();

        public IRegistrationToken<T> Register<T>() where T : class
        {
            // The token receives this instance as its register.
            var token =  new TestRegistrationToken<T>(this.To_<IIocContainerRegister>());
            _tokens.Add(token);
            return token;
        }

        public _<IIocContainerRegister> WithinScope(_<IScope> scope)
        {
            return default(_<IIocContainerRegister>);
        }
    }
}
