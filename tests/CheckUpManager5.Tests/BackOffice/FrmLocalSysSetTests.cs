/*
 * Checks that the local-settings form writes the entry screens and the font size into
 * WindowConfig.xml beside the program. The file is read and written through XmlControl paths such
 * as Config/Form/tjlr. Its whole text is copied before the test and written back in the finally
 * block, so the file on disk ends as it began.
 */
using System.IO;
using System.Windows.Forms;
using CheckUpManager5.Tests.Dictionaries;
using DevExpress.XtraEditors;
using Xunit;

namespace CheckUpManager5.Tests.BackOffice
{
    /// <summary>本地参数设置 as the main window opens it: this computer's WindowConfig.xml.</summary>
    public class FrmLocalSysSetTests
    {
        [Fact]
        public void TheEntryScreensAndTheFontSizeChosenAreWrittenToTheLocalConfig()
        {
            string file = Path.Combine(Application.StartupPath, "WindowConfig.xml");
            // A first XmlControl is made before the file is read. Whatever its constructor does to
            // the file therefore happens before the copy is taken.
            new XmlControl();
            string before = File.ReadAllText(file);
            try
            {
                // A stored 3 must show as 二院用录入界面1. Choosing 慈铭用录入界面 for both screens must then
                // store 2 under tjlr and zjlr.
                new XmlControl().SetNodeValue("Config/Form/tjlr", "3");
                FrmLocalSysSet frm = new FrmLocalSysSet();
                frm.Show();
                ComboBoxEdit tjlr = Dialogs.Field<ComboBoxEdit>(frm, "com_TJUI");
                Assert.Equal("二院用录入界面1", tjlr.Text);
                tjlr.Text = "慈铭用录入界面";
                Dialogs.Field<ComboBoxEdit>(frm, "com_ZJUI").Text = "慈铭用录入界面";
                Dialogs.Field<SpinEdit>(frm, "spin_FontSize").Value = 12;
                Dialogs saved = new Dialogs(f => { });
                using (saved)
                {
                    Dialogs.Call(frm, "btnSave_Click");
                }
                Assert.Contains("本地文件设置完毕", saved.All);
                XmlControl config = new XmlControl();
                Assert.Equal("2", config.GetNodeValue("Config/Form/tjlr"));
                Assert.Equal("2", config.GetNodeValue("Config/Form/zjlr"));
                // The font size is parsed as a float, so a stored "12" and a stored "12.0" both
                // pass.
                Assert.Equal(12f, float.Parse(config.GetNodeValue("Config/FontSize/tjlr")));
                frm.Close();
            }
            finally
            {
                File.WriteAllText(file, before);
            }
        }
    }
}
