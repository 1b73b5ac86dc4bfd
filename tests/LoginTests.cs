using System.IO;
using System.Windows.Forms;
using CyraTro;
using Xunit;

namespace SyreVel.Tests
{
    public class LoginTests
    {
        [Fact]
        public void LoginShowsTheCargoScreenAndSavesTheTickedChoices()
        {
            using (MainForm form = AppDriver.Start())
            {
                Assert.True(AppDriver.Shows(form, "LoginUserControl"));
                AppDriver.Find<CheckBox>(form, "checkBoxSaveID").Checked = true;
                AppDriver.Find<CheckBox>(form, "checkBoxSavePwd").Checked = true;
                Assert.Empty(AppDriver.Login(form, "shipper1", "ship2468"));
                Assert.True(AppDriver.Shows(form, "CargoControl"));
                Assert.Equal("quadelor 화물배차 프로그램입니다", form.Text);

                string ini = File.ReadAllText(AppDriver.Ini);
                Assert.Contains("ID=shipper1", ini);
                Assert.Contains("SPWD=" + DRAVIVOConverter.SPWD("ship2468"), ini);
            }
        }
    }
}
