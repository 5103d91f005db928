/*
 * Checks that the Tiger.bas assembly loads under that name.
 */
using Xunit;

namespace Tiger.Tests
{
    public class BuildTests
    {
        [Fact]
        public void BasAssemblyLoads()
        {
            Assert.Equal("Tiger.bas", typeof(Tiger.bas.Core.SmartException).Assembly.GetName().Name);
        }
    }
}
