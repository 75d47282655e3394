using WelraVan.Stubs;
using Xunit;

namespace WelraVan.Tests
{
    public class GuiAndMD5Tests
    {
        [Theory]
        [InlineData("", "d41d8cd98f00b204e9800998ecf8427e")]
        [InlineData("abc", "900150983cd24fb0d6963f7d28e17f72")]
        public void MD5GivesTheRfc1321Digest(string value, string digest)
        {
            _xnMD5 md5 = new xnMD5Class();
            string sValue = value;

            Assert.Equal(digest, md5.xnMD5(ref sValue));
            Assert.Equal(value, sValue);
        }

        [Fact]
        public void GuiXPAnswersTheScreenItWasGiven()
        {
            _xnGuiXP gui = new xnGuiXPClass(1600, 1200, 120);

            Assert.Equal(1600, gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CXSCREEN));
            Assert.Equal(1200, gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CYSCREEN));
            Assert.Equal(4.0 / 3.0, gui.xnGetAspectRatio(), 10);
        }
    }
}
