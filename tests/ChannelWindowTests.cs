using System.Windows.Forms;
using Xunit;

namespace SetMDIForm.Tests
{
    public class ChannelWindowTests
    {
        [Fact]
        public void AFrequencyPutsTheChannelInUseAndBadInputLeavesItOut()
        {
            Frm_Main main = App.Start();
            DataGridView grid = App.Get<DataGridView>(App.Channels(main), "dataGridView1");

            App.Type(grid, 2, 1, "438.5");
            Assert.Equal(new object[] { "438.5000000", "438.5000000", "1", "1", "窄", "高", "OFF", "OFF", "CTCSS", "无", "数模同检" },
                new object[] { grid[1, 2].Value, grid[2, 2].Value, grid[3, 2].Value, grid[4, 2].Value, grid[5, 2].Value, grid[6, 2].Value,
                    grid[7, 2].Value, grid[8, 2].Value, grid[9, 2].Value, grid[10, 2].Value, grid[11, 2].Value });
            Assert.StartsWith("0438500000000000", App.Payload(518));
            App.Type(grid, 3, 1, "439,125");
            Assert.Equal("439.1250000", grid[1, 3].Value);
            Assert.StartsWith("0439125000000000", App.Payload(520));

            Assert.Equal("您输入的数据有误,请重新输入", App.Messages(() => App.Type(grid, 4, 1, "abc")));
            Assert.Equal("", grid[1, 4].Value);
            Assert.Equal("当前频率超出范围，请重新输入！400<=频率<=480", App.Messages(() => App.Type(grid, 4, 1, "999")));
            Assert.Equal("", grid[1, 4].Value);
            // Channels 1, 3 and 4 in use, 5 not: the flag byte of lines 18 and 20 is 11110010.
            Assert.StartsWith("F2", App.Payload(18));
            Assert.StartsWith("F2", App.Payload(20));

            // An emptied frequency (committed as null) clears the row and frees the channel.
            App.Type(grid, 2, 1, null);
            Assert.Equal("", grid[2, 2].Value);
            Assert.Equal("", grid[9, 2].Value);
            Assert.Equal("1", 信道设置.ChannelFree[2]);
            Assert.StartsWith("F6", App.Payload(18));
            // The setting cell left editable on the cleared row takes text, but the row stays out of use.
            App.Type(grid, 2, 3, "1");
            Assert.Equal("1", 信道设置.ChannelFree[2]);
            Assert.StartsWith("F6", App.Payload(18));
        }

        [Fact]
        public void EachSettingIsWrittenToItsFieldAndShowsAgainOnReopening()
        {
            Frm_Main main = App.Start();
            信道设置 window = App.Channels(main);
            DataGridView grid = App.Get<DataGridView>(window, "dataGridView1");
            App.Type(grid, 3, 1, "439,125");
            App.Type(grid, 3, 2, "440");
            // An edit of the next row's number leaves this row's transmit frequency alone when the window is shown again.
            App.Type(grid, 4, 1, "441");
            App.Type(grid, 4, 0, "5");
            App.Raise(window, "OnActivated", System.EventArgs.Empty);
            Assert.Equal("440.0000000", grid[2, 3].Value);

            // Transmit color code: high nibble of the odd channel's byte in the shared line.
            App.Choose(window, 3, 4, "comboBox1", 12);
            Assert.Equal("C1", App.Payload(715).Substring(16, 2));
            // Power: bits 4-5 of the channel line's byte, beside the direction bits 11 (transmit above).
            App.Choose(window, 3, 6, "comboBox3", 1);
            Assert.Equal("F7", App.Payload(520).Substring(20, 2));
            App.Choose(window, 3, 6, "comboBox3", 0);
            Assert.Equal("F3", App.Payload(520).Substring(20, 2));
            // Signalling DTMF on a row past the first sixteen also sets the signal type to DTMF.
            App.Type(grid, 39, 1, "445");
            App.Choose(window, 39, 10, "comboBox8", 1);
            Assert.Equal("DTMF", grid[9, 39].Value);
            Assert.Equal("FD", App.Payload(593).Substring(0, 2));

            window.Close();
            window = App.Channels(main);
            grid = App.Get<DataGridView>(window, "dataGridView1");
            Assert.Equal(new object[] { "439.1250000", "440.0000000", "12", "高" },
                new object[] { grid[1, 3].Value, grid[2, 3].Value, grid[4, 3].Value, grid[6, 3].Value });
            Assert.Equal(new object[] { "445.0000000", "DTMF", "DTMF" }, new object[] { grid[1, 39].Value, grid[9, 39].Value, grid[10, 39].Value });
        }

        [Fact]
        public void ClosingTheWindowCommitsTheEditInProgress()
        {
            Frm_Main main = App.Start();
            信道设置 window = App.Channels(main);
            DataGridView grid = App.Get<DataGridView>(window, "dataGridView1");
            App.Click(grid, 5, 1);
            grid.BeginEdit(true);
            grid.EditingControl.Text = "450";

            window.Close();

            Assert.StartsWith("0450000000000000", App.Payload(524));
            Assert.Equal(0, Frm_Main.ChannelWindowOpen);
        }

        [Fact]
        public void EnglishGivesEnglishMessagesAndLists()
        {
            Frm_Main main = App.Start();
            App.Menu(main, "USLang");
            DataGridView grid = App.Get<DataGridView>(App.Channels(main), "dataGridView1");

            Assert.Equal("High", grid[6, 0].Value);
            Assert.Equal("Both", grid[11, 0].Value);
            Assert.Equal("The input data is wrong, please input again", App.Messages(() => App.Type(grid, 4, 1, "abc")));
            Assert.Equal("Beyond the scope of the current frequency, please input again! 400< = frequency < =480",
                App.Messages(() => App.Type(grid, 4, 1, "999")));
            App.Menu(main, "CNLang");
            Assert.Equal("您输入的数据有误,请重新输入", App.Messages(() => App.Type(grid, 4, 1, "abc")));
        }
    }
}
