/*
 * Registration token that records the factory given to Using in Strategy and returns the register
 * it was built with, so calls can chain.
 */
using System;
using Lantenix.Common.NonNullable;

namespace Lantenix.Common.Ioc.TestInstrumentation
{
    public class TestRegistrationToken<T> : IRegistrationToken<T> where T : class
    {
        private readonly _<IIocContainerRegister> _register;

        public TestRegistrationToken(_<IIocContainerRegister> register) => _register = register;

        /// <summary>
        /// Stays at its default until Using runs, so its __ is null before then.
        /// </summary>
        public _<Func<_<IIocContainer>, _<T>>> Strategy { get; private set; }

        public _<IIocContainerRegister> Using(Func<_<IIocContainer>, _<T>> strategy)
        {
            Strategy = strategy.AsNonNullable();
            return _register;
        }
    }
}
