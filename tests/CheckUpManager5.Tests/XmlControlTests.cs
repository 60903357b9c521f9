/*
 * Writes a small config to a temp file and checks that SetNodeValue creates the missing path
 * Config/Form/tjlr, returns 1 and saves to disk. A fresh XmlControl then reads back 3, while the
 * existing empty Colour node reads as an empty string.
 */
using System.IO;
using Xunit;

namespace CheckUpManager5.Tests
{
    public class XmlControlTests
    {
        [Fact]
        public void SetNodeValueCreatesTheNodeAndSavesIt()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<?xml version=\"1.0\"?><Config><WindowSetting><Colour /></WindowSetting></Config>");
            Assert.Equal(1, new XmlControl(file).SetNodeValue("Config/Form/tjlr", "3"));
            Assert.Equal("3", new XmlControl(file).GetNodeValue("Config/Form/tjlr"));
            Assert.Equal("", new XmlControl(file).GetNodeValue("Config/WindowSetting/Colour"));
            File.Delete(file);
        }
    }
}
