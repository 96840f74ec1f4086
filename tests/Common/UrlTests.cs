using Xunit;

namespace X100.Tests.Common
{
    using Common = global::X100.Common;

    public class UrlTests
    {
        // The shortcut panel saves the address as typed (with or without http://) and the wheel
        // buttons open it when IsUrl says so; anything else must be a file or folder.
        [Theory]
        [InlineData("http://www.example.com/a?b=1", true)]
        [InlineData("https://localhost:8731/", true)]
        [InlineData("www.example.com", true)]
        [InlineData("example.com/page", true)]
        [InlineData(@"C:\Program Files\game\game.exe", false)]
        [InlineData("/home/user/notes.txt", false)]
        [InlineData("not a url", false)]
        public void IsUrl(string text, bool expected)
        {
            Assert.Equal(expected, Common.IsUrl(text));
        }
    }
}
