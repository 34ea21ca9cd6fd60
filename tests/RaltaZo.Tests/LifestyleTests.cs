/*
 * Checks the singleton lifestyle behind Lifestyle<string, Thing>: after Initialize every Current()
 * returns the same instance, and after Reinitialize Current() yields a different one.
 */
using Braterio.Framework.Construction;
using Xunit;

namespace RaltaZo.Tests
{
    [Collection("Lifestyles")]
    public class LifestyleTests
    {
        private class Thing { }

        [Fact]
        public void SingletonLifestyleHandsOutOneInstanceUntilReinitialized()
        {
            Lifestyle<string, Thing>.Initialize(new SingletonLifestyle<Thing>(key => new Thing()));

            var first = Lifestyle<string, Thing>.Current().Instance;
            Assert.Same(first, Lifestyle<string, Thing>.Current().Instance);

            Lifestyle<string, Thing>.Reinitialize();
            Assert.NotSame(first, Lifestyle<string, Thing>.Current().Instance);
        }
    }
}
