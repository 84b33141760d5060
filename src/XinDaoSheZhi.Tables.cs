using System.Windows.Forms;

namespace SetMDIForm
{
    public partial class 信道设置 : System.Windows.Forms.Form
    {
        /// <summary>The text of the cell being edited.</summary>
        public string temp1;
        /// <summary>Row and column of the last clicked cell.</summary>
        public static int temp2;
        public int temp3;
        /// <summary>
        /// Two slots a channel: number[2y] receive and number[2y + 1] transmit frequency, with the
        /// row and column they came from in number1 and number2.
        /// </summary>
        public static string[] number = new string[2000];
        public static int[] number1 = new int[2000];
        public static int[] number2 = new int[2000];
        public int[] number3 = new int[12];
        public int[] number4 = new int[17];
        /// <summary>
        /// Nine list indexes a channel, ListIndexes[9y] to ListIndexes[9y + 8]: cells 4, 3, 5, 6, 7,
        /// 8, 9, 10, 11.
        /// </summary>
        public static int[] ListIndexes = new int[1500];
        /// <summary>"0" for a channel in use, "1" for a free one.</summary>
        public static string[] ChannelFree = new string[100];
        public static int[] BZ = new int[100];
        public string[] l = new string[102];
        public string[] ll = new string[100];
        public string[] lll = new string[100];
        /// <summary>Rows that CellClick may open a dropdown on.</summary>
        public int[] gl = new int[208];
        /// <summary>The code stored for each analog tone entry.</summary>
        public int[] Simulation = new int[51];
        /// <summary>The value of each DCS code read as octal: 023 is 19.</summary>
        public int[] Digital = new int[83];

        /// <summary>
        /// Clears every table first; the defaults below must come after all the loops, or a later
        /// clearing loop would overwrite them.
        /// </summary>
        public void Init()
        {
            int i = 0;
            for (; i < 2000; i++)
            {
                number[i] = null;
                number1[i] = 0;
                number2[i] = 0;
            }

            i = 0;
            for (; i < 1500; i++)
            {
                ListIndexes[i] = 0;
            }

            i = 0;
            for (; i < 100; i++)
            {
                ChannelFree[i] = "1";
            }

            i = 0;
            for (; i < 100; i++)
            {
                BZ[i] = 0;
            }

            // Only entries 0 and 1 get channel values; all other entries stay null or zero.
            number[0] = "420.0000000";
            number[1] = "420.0000000";
            number1[0] = 0;
            number1[1] = 0;
            number2[0] = 1;
            number2[1] = 2;
            ListIndexes[0] = 15;
            ListIndexes[1] = 15;
            ListIndexes[4] = 39;
            ListIndexes[5] = 39;
            ListIndexes[6] = 1;
            ListIndexes[8] = 2;
            ListIndexes[2] = 2;
            BZ[0] = 1;
            ChannelFree[0] = "0";
        }

        /// <summary>
        /// Fills the 100 rows from the tables: channel number in cell 0, and for a channel in use
        /// its frequencies and the list texts at its ListIndexes entries. Every other cell gets "",
        /// never null.
        /// </summary>
        public void 信道设置_Activated(object sender, System.EventArgs e)
        {
            ComboBox[] lists = { comboBox7, comboBox1, comboBox2, comboBox3, comboBox4, comboBox5, comboBox6, comboBox8, comboBox9 };
            int[] slots = { 1, 0, 2, 3, 4, 5, 6, 7, 8 };
            for (int y = 0; y < 100; y++)
            {
                DataGridViewRow row = dataGridView1.Rows[y];
                row.Cells[0].Value = (y + 1).ToString();
                for (int c = 1; c < 12; c++)
                {
                    row.Cells[c].Value = "";
                }
                if (ChannelFree[y] == "0")
                {
                    row.Cells[1].Value = number[2 * y];
                    row.Cells[2].Value = number[2 * y + 1];
                    for (int c = 0; c < 9; c++)
                    {
                        row.Cells[c + 3].Value = lists[c].Items[ListIndexes[9 * y + slots[c]]].ToString();
                    }
                }
                gl[y] = 1;
            }
        }

        /// <summary>Records a frequency cell in its slot: 2 * row + col - 1.</summary>
        public void xiaoyan(string text, int row, int col)
        {
            number[2 * row + col - 1] = text;
            number1[2 * row + col - 1] = row;
            number2[2 * row + col - 1] = col;
        }

        /// <summary>Takes ',' as the decimal point.</summary>
        public string DoubleDataChgPro(string s)
        {
            return s.Replace(',', '.');
        }
    }
}
