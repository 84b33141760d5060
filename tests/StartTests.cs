/*
 * A fresh start copies Default.icf into Temp.icf in the program's folder as the working file, and
 * loads that file's lines into WriteDataBuf.
 */
using System.IO;
using Xunit;

namespace SetMDIForm.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartMakesTheWorkingFileFromDefaultAndLoadsIt()
        {
            Frm_Main main = App.Start();

            Assert.Equal(App.Dir + "Temp.icf", Frm_Main.GiFilePathName);
            Assert.Equal(File.ReadAllText(App.Dir + "Default.icf"), File.ReadAllText(Frm_Main.GiFilePathName));
            Assert.Equal("\n0200100400FFFF0480FFFF0400FFFF0480FFFF", Frm_Main.WriteDataBuf[34]);
            // The loaded buffer holds 1027 lines.
            Assert.Equal(1027, Frm_Main.WriteDataBuf.Length);
            main.Close();
        }
    }
}
