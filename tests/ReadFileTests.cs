using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SetMDIForm.Tests
{
    public class ReadFileTests
    {
        /// <summary>
        /// Channel 1: 438.5 both ways, CTCSS 100.0, 窄/低. Channel 2: transmit 0.5 MHz above, DCS D025I.
        /// Channel 37: transmit 1 MHz below, rate 3 (past its list). Channel 4: signal type 2, neither
        /// analog nor digital. Channel 70: as channel 1. DTMF digits 123, 2-tone A and B stored low
        /// byte first, first duration 2.0.
        /// </summary>
        static void WriteRadio()
        {
            App.Image(
                18, "F4FFFFFFEFFFFFFFDFFFFFFFFFFFFFFF",
                514, "0438500000000000FF0808FFFFFFFFFF",
                515, "00FFFFFFFFFFFFFFFFFFFFFFFFFFFFFF",
                516, "0438500000005000FF0403FFFFFFFFFF",
                517, "00FFFFFFFFFFFFFFFFFFFFFFFFFFFFFF",
                520, "0438500000000000FF0808FFFFFFFFFF",
                521, "00FFFFFFFFFFFFFFFFFFFFFFFFFFFFFF",
                652, "0438500000000000FF0808FFFFFFFFFF",
                653, "00FFFFFFFFFFFFFFFFFFFFFFFFFFFFFF",
                586, "0450000000010000FF0C06FFFFFFFFFF",
                587, "00FFFFFFFFFFFFFFFFFFFFFFFFFFFFFF",
                714, "35010D000D00FF08000000810081FF00",
                715, "FFFFFFFFFFFFFFFF00020D000D00FF08",
                748, "FFFFFFFFFFFFFFFF35010D000D00FF08",
                732, "000100000000FF00FFFFFFFFFFFFFFFF",
                50, "FFFFFFFFFFFFFFFFFF14FFFFFFFFFFFF",
                58, "FEFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF",
                66, "12300000000000000000000003FFFFFF",
                178, "FFFFFFFF81192411FFFFFFFFFFFFFFFF");
        }

        [Fact]
        public void OpeningTheChannelWindowDecodesTheWorkingFile()
        {
            Frm_Main main = App.Start();
            WriteRadio();

            App.Menu(main, "信道设置ToolStripMenuItem");

            DataGridView grid = App.Get<DataGridView>(App.Get<信道设置>(main, "channelWindow"), "dataGridView1");
            Assert.Equal(new object[] { "1", "438.5000000", "438.5000000", "5", "3", "窄", "低", "100.0", "100.0", "CTCSS", "无", "数模同检" },
                Values(grid.Rows[0]));
            Assert.Equal(new object[] { "2", "438.5000000", "439.0000000", "0", "0", "中", "高", "D025I", "D025I", "CDCSS", "无", "DMR" },
                Values(grid.Rows[1]));
            // Transmit below receive; the rate 3 is past the list of three, so it reads 宽 (0).
            Assert.Equal(new object[] { "37", "450.0000000", "449.0000000", "0", "0", "宽", "中", "OFF", "OFF", "CTCSS", "无", "DMR" },
                Values(grid.Rows[36]));
            Assert.Equal(new object[] { "70", "438.5000000", "438.5000000", "5", "3", "窄", "低", "100.0", "100.0", "CTCSS", "无", "数模同检" },
                Values(grid.Rows[69]));
            Assert.Equal("", grid.Rows[2].Cells[1].Value);
            Assert.Equal("0", 信道设置.ChannelFree[36]);
            Assert.Equal("1", 信道设置.ChannelFree[2]);
            // ... and the 0 is written back into the working file, beside the power byte.
            Assert.Equal("0450000000010000FF0006FFFFFFFFFF", App.Payload(586));
            // Channel 4's tone field is cleared for its signal type; channel 3's half of the line is kept.
            Assert.Equal("FFFFFFFFFFFFFFFF000200000D00FF08", App.Payload(715));
            Assert.Equal("400", DTMF.RXLowerFrequency);
            Assert.Equal(4, DTMF.FrequencyRange);
        }

        [Fact]
        public void TheDtmfWindowShowsTheDecodedSettings()
        {
            Frm_Main main = App.Start();
            WriteRadio();

            // Where the decimal separator is a comma, the whole duration 2.0 still reads as 20 tenths.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                App.Menu(main, "DTMFToolStripMenuItem");
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }

            DTMF window = App.Get<DTMF>(main, "dtmfWindow");
            Assert.Equal("123", window.Controls["Data"].Text);
            Assert.Equal("3", window.Controls["DataLength"].Text);
            Assert.Equal("A", window.Controls["FirstAudioFrequency"].Text);
            Assert.Equal("B", window.Controls["SecondAudioFrequency"].Text);
            Assert.Equal("300", window.Controls["GiChHandTime"].Text);
            Assert.Equal("480", window.Controls["RXUpperFrequency"].Text);
            Assert.Equal("14", Frm_Main.WriteDataBuf[765].Substring(27, 2));
        }

        [Fact]
        public void AnImportedFileShowsInTheOpenWindowsAndBecomesTheWorkingFile()
        {
            Frm_Main main = App.Start();
            DataGridView grid = App.Get<DataGridView>(App.Channels(main), "dataGridView1");
            App.Menu(main, "DTMFToolStripMenuItem");
            WriteRadio();
            string radio = App.Dir + "Radio.icf";
            File.Delete(radio);
            File.Move(Frm_Main.GiFilePathName, radio);
            string written = File.ReadAllText(radio);

            // The user types the file's name into the open dialog and presses its Open button.
            OpenFileDialog dialog = App.Get<OpenFileDialog>(main, "openFileDialog1");
            Timer timer = new Timer();
            timer.Tick += delegate
            {
                timer.Stop();
                App.Get<ComboBox>(dialog, "fileNameComboBox").Text = radio;
                App.Get<Button>(dialog, "openSaveButton").PerformClick();
            };
            timer.Start();
            App.Get<ToolStripButton>(main, "toolStripButton2").PerformClick();

            Assert.Equal(new object[] { "2", "438.5000000", "439.0000000", "0", "0", "中", "高", "D025I", "D025I", "CDCSS", "无", "DMR" },
                Values(grid.Rows[1]));
            Assert.Equal(new object[] { "37", "450.0000000", "449.0000000", "0", "0", "宽", "中", "OFF", "OFF", "CTCSS", "无", "DMR" },
                Values(grid.Rows[36]));
            Assert.Equal("", grid.Rows[2].Cells[1].Value);
            DTMF window = App.Get<DTMF>(main, "dtmfWindow");
            Assert.Equal("123", window.Controls["Data"].Text);
            Assert.Equal("A", window.Controls["FirstAudioFrequency"].Text);
            Assert.Equal("B", window.Controls["SecondAudioFrequency"].Text);
            // The working file is the imported one with the out-of-list rate and channel 4's tone written back as 0; the file itself is untouched.
            Assert.Equal(written.Replace("0450000000010000FF0C06", "0450000000010000FF0006").Replace("00020D000D00FF08", "000200000D00FF08"),
                File.ReadAllText(Frm_Main.GiFilePathName));
            Assert.Equal(written, File.ReadAllText(radio));
        }

        static object[] Values(DataGridViewRow row)
        {
            object[] values = new object[12];
            for (int c = 0; c < 12; c++)
            {
                values[c] = row.Cells[c].Value;
            }
            return values;
        }
    }
}
