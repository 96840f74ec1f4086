using Xunit;
namespace X100.Tests
{
    public class SmokeTest
    {
        [Fact]
        public void Runs() { Assert.True(true); }
    }
}
