/*
 * Tests the test register. With two string registrations, the Uri factory is expected to resolve
 * "first" through the container it receives. An unregistered type is expected to throw
 * InvalidOperationException, and To_ is checked to refuse null.
 */
using System;
using Lantenix.Common.Ioc.TestInstrumentation;
using Lantenix.Common.NonNullable;
using Xunit;

namespace Lantenix.Common.Ioc.Tests
{
    public class TestIocContainerRegisterTests
    {
        [Fact]
        public void ResolvesThroughFirstTokenWithItselfAsContainer()
        {
            var register = new TestIocContainerRegister();
            register.Register<string>().Using(c => "first".To_());
            register.Register<string>().Using(c => "second".To_());
            register.Register<Uri>().Using(c => new Uri("http://" + c.__.Get<string>().__).To_());

            var container = register.Verify().__;

            Assert.Equal("http://first/", container.Get<Uri>().__.ToString());
            Assert.Throws<InvalidOperationException>(() => container.Get<Version>());
        }

        [Fact]
        public void NullIsRefused() =>
            Assert.Throws<ArgumentNullException>(() => ((string)null).To_());
    }
}
