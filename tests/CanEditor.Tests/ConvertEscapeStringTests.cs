using CanEditor.Src.Connect;
using Xunit;

namespace CanEditor.Tests
{
    // The logger title arrives with its special characters escaped; registration decodes it.
    public class ConvertEscapeStringTests
    {
        [Theory]
        [InlineData("10^2~c", "10²°")]
        [InlineData("~e~o~u~+~,~;^3", "εΩµ±'\"³")]
        [InlineData("a^^2", "a^2")]
        [InlineData("^~c~~~^", "~c~^")]
        [InlineData("^x~z", "^x~z")]
        [InlineData("end^", "end^")]
        public void ToAppDecodesDeviceEscapes(string device, string app)
        {
            Assert.Equal(app, new ConvertEscapeString().ToApp(device));
        }
    }
}
