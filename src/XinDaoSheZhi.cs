/*
 * Edits rows of dataGridView1 through nine combo boxes, each tied to one grid column from 3 to 11;
 * the boxes start hidden and are hidden again after each use. The fields temp2 and temp3 name the
 * target row and column, and they must hold valid values before any handler fires. When a
 * drop-down closes, its box's value goes into cell (temp2, temp3), but only if temp3 is that box's
 * own column. When comboBox1, 2, 3, 4 or 7 loses focus, Frm_Main.WriteDataBuf is reread from the
 * file at Frm_Main.GiFilePathName, the text is written into the box's column of row temp2, and for
 * rows 0 to 99 one per-column method runs. Start-up sets the window icon, fills the number3 and
 * number4 tables by fixed steps and sets the first 2000 entries of number to empty strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace SetMDIForm
{
    public partial class 信道设置 : Form
    {
        /// <summary>
        /// Starts null; in the WinForms designer pattern this container holds components that the
        /// form must dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts at 0. The for loops in 信道设置_Load declare their own local i, which hides this
        /// field inside each loop, so those loops never change the field.
        /// </summary>
        private int i = 0;

        private int Code = 0;

        //接收模式
        string[] Bandwidths = { "宽", "中", "窄" };
        //发射模式
        string[] Powers = { "高", "中", "低" };
        /// <summary>
        /// 发射解码方式
        /// </summary>
        string[] CodingTypes = { "无", "DTMF", "2Tone", "5Tone" };

        /// <summary>
        /// 接收模式
        /// </summary>
        string[] BandwidthsEnglish = { "Wide", "Middle", "Narrow" };
        /// <summary>
        /// 发射模式
        /// </summary>
        string[] PowersEnglish = { "High", "Middle", "Low" };
        /// <summary>
        /// 发射编码方式
        /// </summary>
        string[] CodingTypesEnglish = { "Nothing", "DTMF", "2Tone", "5Tone" };
        /// <summary>
        /// 工作类型
        /// </summary>
        string[] WorkTypes = { "DMR", "FM", "数模同检" };
        /// <summary>
        /// English list matching WorkTypes entry for entry: "Both" stands where WorkTypes has 数模同检.
        /// </summary>
        string[] WorkTypesEnglish = { "DMR", "FM", "Both" };

        /// <summary>
        /// Public and starts null; its type is the text box that a DataGridView hosts while a text
        /// cell is being edited.
        /// </summary>
        public DataGridViewTextBoxEditingControl xianzhi = null;

        /// <summary>
        /// Builds the form's controls and then attaches a DataError handler to the grid, in that
        /// order.
        /// </summary>
        public 信道设置()
        {
            // Runs first so that dataGridView1 exists before the next statement subscribes to its
            // DataError event; subscribing through a null field would throw
            // NullReferenceException.
            InitializeComponent();
           
            // Once any handler is attached to DataError, the grid no longer shows its default
            // error dialog when a cell value cannot be formatted, parsed or committed. This
            // handler has an empty body and leaves e.ThrowException at false, so such errors
            // produce neither a dialog nor an exception.
            dataGridView1.DataError += new DataGridViewDataErrorEventHandler(
                    delegate(object sender, DataGridViewDataErrorEventArgs e)
                       {   
                    
                      });
           
        }

        /// <summary>
        /// Runs the form's start-up steps in a fixed order: grid layout, icon, number tables,
        /// hiding the combo boxes, then clearing number. If an early step throws, for example on a
        /// missing icon file, the later tables stay unfilled and the combo boxes stay visible.
        /// </summary>
        void 信道设置_Load(object sender, System.EventArgs e)
        {
            dataGridView1.RowHeadersVisible = false;//去掉行标题格

            //加载指定路径的图片为左上角的图标 
            string path = System.AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory normally ends with a path separator, so plain concatenation gives the
            // path of logo.ico beside the executable. If that file is missing or is not a valid
            // icon, the Icon constructor throws and none of the steps below run.
            this.Icon = new Icon(path + "logo.ico");
            // Seeds number3 at indices 3 and 4; the first loop below then fills indices 5 to 11
            // from index 4 onward. This method does not set indices 0 to 2.
            number3[3] = 517;
            number3[4] = 642;

            
            // number4 starts at 35, and the second loop below adds 23 for each later index.
            number4[0]=35;
            // Each entry is the previous one plus 100: number3[5] = 642 + 100 = 742, number3[6] =
            // 842, and so on up to number3[11] = 642 + 7 × 100 = 1342. number3 needs at least 12
            // slots, or the last pass throws IndexOutOfRangeException.
            for (int i = 5; i < 12; i++)
            {
                number3[i] = number3[i - 1] + 100;
            }
            // Each entry is the previous one plus 23, so number4[k] = 35 + 23 × k. That gives
            // number4[1] = 58, number4[2] = 81 and number4[16] = 35 + 368 = 403. number4 needs at
            // least 17 slots.
            for (int i = 1; i < 17; i++)
            {
                number4[i] = number4[i - 1] + 23;
            }

            // All nine combo boxes start hidden. Every DropDownClosed and Leave handler below ends
            // by hiding its box again, so each box returns to hidden after use.
            comboBox2.Visible = false;
            comboBox1.Visible = false;
            comboBox3.Visible = false;
            comboBox4.Visible = false;
            comboBox5.Visible = false;
            comboBox6.Visible = false;
            comboBox7.Visible = false;
            comboBox8.Visible = false;
            comboBox9.Visible = false;

            // Sets indices 0 to 1999 to the empty string, so later reads of those slots get ""
            // rather than null. number must have at least 2000 entries, or the loop throws
            // IndexOutOfRangeException part-way through.
            for (int i = 0; i < 2000; i++)
            {
                number[i] = "";
            }
        }
        /// <summary>
        /// Writes the chosen text only when the current cell (row temp2, column temp3) is in column
        /// 4, the column this box serves; in any other column the text is discarded. Example: with
        /// temp2 = 12 and temp3 = 4, comboBox1.Text goes into row 12, column 4; with temp3 = 5,
        /// nothing is written.
        /// </summary>
        private void comboBox1_DropDownClosed(object sender, System.EventArgs e)
        {
            if (temp3 == 4)
            {
                dataGridView1.Rows[temp2].Cells[temp3].Value = comboBox1.Text;
            }

            // Runs whether or not the cell was written, so closing the drop-down always hides the
            // box.
            comboBox1.Visible = false;//隐藏comboBox1
        }
        /// <summary>
        /// Same guarded write as comboBox1_DropDownClosed, but this box serves column 5.
        /// </summary>
        private void comboBox2_DropDownClosed(object sender, System.EventArgs e)
        {
            if (temp3 == 5)
            {
                dataGridView1.Rows[temp2].Cells[temp3].Value = comboBox2.Text;
            }
            comboBox2.Visible = false;
        }
        /// <summary>
        /// Same guarded write, serving column 6.
        /// </summary>
        private void comboBox3_DropDownClosed(object sender, System.EventArgs e)
        {
            if (temp3 == 6)
            {
                dataGridView1.Rows[temp2].Cells[temp3].Value = comboBox3.Text;
            }
            comboBox3.Visible = false;
        }
        /// <summary>
        /// Serves column 7. Unlike most boxes here, it stores SelectedItem, the list object itself,
        /// rather than Text. With no item selected, SelectedItem is null, so the cell is set to
        /// null; comboBox4_Leave stores Text into the same column instead.
        /// </summary>
        private void comboBox4_DropDownClosed(object sender, System.EventArgs e)
        {
            if (temp3 == 7)
            {
                dataGridView1.Rows[temp2].Cells[temp3].Value = comboBox4.SelectedItem;
            }
            comboBox4.Visible = false;
        }
        /// <summary>
        /// Serves column 8 and, like comboBox4, stores SelectedItem, so closing with no selection
        /// writes null into the cell.
        /// </summary>
        private void comboBox5_DropDownClosed(object sender, System.EventArgs e)
        {
            if (temp3 == 8)
            {
                dataGridView1.Rows[temp2].Cells[temp3].Value = comboBox5.SelectedItem;
            }
            comboBox5.Visible = false;
        }
        /// <summary>
        /// Same guarded write of Text, serving column 9.
        /// </summary>
        private void comboBox6_DropDownClosed(object sender, System.EventArgs e)
        {
            if (temp3 == 9)
            {
                dataGridView1.Rows[temp2].Cells[temp3].Value = comboBox6.Text;
            }
            comboBox6.Visible = false;
        }
        /// <summary>
        /// Serves column 3, the lowest column that any box here writes; comboBox7_Leave writes the
        /// same column.
        /// </summary>
        private void comboBox7_DropDownClosed(object sender, System.EventArgs e)
        {
            if (temp3 == 3)
            {
                dataGridView1.Rows[temp2].Cells[temp3].Value = comboBox7.Text;
            }
            comboBox7.Visible = false;

        }
        /// <summary>
        /// Same guarded write of Text, serving column 10.
        /// </summary>
        private void comboBox8_DropDownClosed(object sender, System.EventArgs e)
        {
            if (temp3 == 10)
            {
                dataGridView1.Rows[temp2].Cells[temp3].Value = comboBox8.Text;
            }
            comboBox8.Visible = false;

        }
        /// <summary>
        /// Serves column 11, the highest column here; unlike the other DropDownClosed handlers,
        /// this one is public.
        /// </summary>
        public void comboBox9_DropDownClosed(object sender, System.EventArgs e)
        {
            if (temp3 == 11)
            {
                dataGridView1.Rows[temp2].Cells[temp3].Value = comboBox9.Text;
            }
            comboBox9.Visible = false;

        }



        #region 事件处理程序
        /// <summary>
        /// 本程序功能是用来变更每个Cell中的值时，通过获取变更后的数据，然后赋值给对应的Cell的值
        /// </summary>
        public void comboBox1_Leave(object sender, System.EventArgs e)
        {
            // Reload the programming file into Frm_Main.WriteDataBuf before touching the grid, so
            // the call in the switch below works on the file's current contents rather than a
            // buffer left over from an earlier edit. A null return from ReadFileDataPro would make
            // Split throw here, before the cell is changed.
            // The split is on '\r' alone. A CRLF file such as "a\r\nb" gives "a" and "\nb", so
            // every entry after the first keeps a leading '\n'.
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            // Writes column 4 of row temp2 without checking temp3, unlike
            // comboBox1_DropDownClosed, so the text lands in column 4 whichever cell is current.
            // temp2 must be a valid row index, or indexing Rows throws ArgumentOutOfRangeException
            // after the buffer has already been reloaded.
            dataGridView1.Rows[temp2].Cells[4].Value = comboBox1.Text;
            // Every case label from 0 to 99 makes the same call, so the switch works as a range
            // check on temp2: rows 0 to 99 call SendColorCode, and any larger value matches no
            // case and skips it. Example: temp2 = 57 writes the cell and calls SendColorCode;
            // temp2 = 120 only writes the cell.
            switch (temp2)
            {
                case 0: SendColorCode(); break;
                case 1: SendColorCode(); break;
                case 2: SendColorCode(); break;
                case 3: SendColorCode(); break;
                case 4: SendColorCode(); break;
                case 5: SendColorCode(); break;
                case 6: SendColorCode(); break;
                case 7: SendColorCode(); break;
                case 8: SendColorCode(); break;
                case 9: SendColorCode(); break;

                case 10: SendColorCode(); break;
                case 11: SendColorCode(); break;
                case 12: SendColorCode(); break;
                case 13: SendColorCode(); break;
                case 14: SendColorCode(); break;
                case 15: SendColorCode(); break;
                case 16: SendColorCode(); break;
                case 17: SendColorCode(); break;
                case 18: SendColorCode(); break;
                case 19: SendColorCode(); break;

                case 20: SendColorCode(); break;
                case 21: SendColorCode(); break;
                case 22: SendColorCode(); break;
                case 23: SendColorCode(); break;
                case 24: SendColorCode(); break;
                case 25: SendColorCode(); break;
                case 26: SendColorCode(); break;
                case 27: SendColorCode(); break;
                case 28: SendColorCode(); break;
                case 29: SendColorCode(); break;

                case 30: SendColorCode(); break;
                case 31: SendColorCode(); break;
                case 32: SendColorCode(); break;
                case 33: SendColorCode(); break;
                case 34: SendColorCode(); break;
                case 35: SendColorCode(); break;
                case 36: SendColorCode(); break;
                case 37: SendColorCode(); break;
                case 38: SendColorCode(); break;
                case 39: SendColorCode(); break;

                case 40: SendColorCode(); break;
                case 41: SendColorCode(); break;
                case 42: SendColorCode(); break;
                case 43: SendColorCode(); break;
                case 44: SendColorCode(); break;
                case 45: SendColorCode(); break;
                case 46: SendColorCode(); break;
                case 47: SendColorCode(); break;
                case 48: SendColorCode(); break;
                case 49: SendColorCode(); break;

                case 50: SendColorCode(); break;
                case 51: SendColorCode(); break;
                case 52: SendColorCode(); break;
                case 53: SendColorCode(); break;
                case 54: SendColorCode(); break;
                case 55: SendColorCode(); break;
                case 56: SendColorCode(); break;
                case 57: SendColorCode(); break;
                case 58: SendColorCode(); break;
                case 59: SendColorCode(); break;

                case 60: SendColorCode(); break;
                case 61: SendColorCode(); break;
                case 62: SendColorCode(); break;
                case 63: SendColorCode(); break;
                case 64: SendColorCode(); break;
                case 65: SendColorCode(); break;
                case 66: SendColorCode(); break;
                case 67: SendColorCode(); break;
                case 68: SendColorCode(); break;
                case 69: SendColorCode(); break;


                case 70: SendColorCode(); break;
                case 71: SendColorCode(); break;
                case 72: SendColorCode(); break;
                case 73: SendColorCode(); break;
                case 74: SendColorCode(); break;
                case 75: SendColorCode(); break;
                case 76: SendColorCode(); break;
                case 77: SendColorCode(); break;
                case 78: SendColorCode(); break;
                case 79: SendColorCode(); break;

                case 80: SendColorCode(); break;
                case 81: SendColorCode(); break;
                case 82: SendColorCode(); break;
                case 83: SendColorCode(); break;
                case 84: SendColorCode(); break;
                case 85: SendColorCode(); break;
                case 86: SendColorCode(); break;
                case 87: SendColorCode(); break;
                case 88: SendColorCode(); break;
                case 89: SendColorCode(); break;

                case 90: SendColorCode(); break;
                case 91: SendColorCode(); break;
                case 92: SendColorCode(); break;
                case 93: SendColorCode(); break;
                case 94: SendColorCode(); break;
                case 95: SendColorCode(); break;
                case 96: SendColorCode(); break;
                case 97: SendColorCode(); break;
                case 98: SendColorCode(); break;
                // Row 99 is the last row that reaches SendColorCode; in a grid of more than 100
                // rows, rows from 100 on get the cell text but no SendColorCode call.
                case 99: SendColorCode(); break;

            }
          
            // Hidden only after both the write and the call have used comboBox1.Text; hiding a box
            // does not change its Text.
            comboBox1.Visible = false;
        }

        /// <summary>
        /// Runs the same steps as comboBox1_Leave, but for column 3: it reloads the buffer, writes
        /// comboBox7.Text into row temp2 without checking temp3, and then calls ReceiveColorCode
        /// for rows 0 to 99.
        /// </summary>
        public void comboBox7_Leave(object sender, EventArgs e)
        {
            //1.读入文件
            // Same reload as in comboBox1_Leave. It must come before the cell write and
            // ReceiveColorCode so they see the current file.
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            // Column 3 is also the column that comboBox7_DropDownClosed checks for, so both paths
            // write to the same cell of row temp2.
            dataGridView1.Rows[temp2].Cells[3].Value = comboBox7.Text;
            // Same 0-to-99 range check as in comboBox1_Leave, here guarding ReceiveColorCode:
            // temp2 = 99 calls it, while temp2 = 100 leaves only the cell write.
            switch (temp2)
            {
                case 0: ReceiveColorCode(); break;
                case 1: ReceiveColorCode(); break;
                case 2: ReceiveColorCode(); break;
                case 3: ReceiveColorCode(); break;
                case 4: ReceiveColorCode(); break;
                case 5: ReceiveColorCode(); break;
                case 6: ReceiveColorCode(); break;
                case 7: ReceiveColorCode(); break;
                case 8: ReceiveColorCode(); break;
                case 9: ReceiveColorCode(); break;

                case 10: ReceiveColorCode(); break;
                case 11: ReceiveColorCode(); break;
                case 12: ReceiveColorCode(); break;
                case 13: ReceiveColorCode(); break;
                case 14: ReceiveColorCode(); break;
                case 15: ReceiveColorCode(); break;
                case 16: ReceiveColorCode(); break;
                case 17: ReceiveColorCode(); break;
                case 18: ReceiveColorCode(); break;
                case 19: ReceiveColorCode(); break;

                case 20: ReceiveColorCode(); break;
                case 21: ReceiveColorCode(); break;
                case 22: ReceiveColorCode(); break;
                case 23: ReceiveColorCode(); break;
                case 24: ReceiveColorCode(); break;
                case 25: ReceiveColorCode(); break;
                case 26: ReceiveColorCode(); break;
                case 27: ReceiveColorCode(); break;
                case 28: ReceiveColorCode(); break;
                case 29: ReceiveColorCode(); break;

                case 30: ReceiveColorCode(); break;
                case 31: ReceiveColorCode(); break;
                case 32: ReceiveColorCode(); break;
                case 33: ReceiveColorCode(); break;
                case 34: ReceiveColorCode(); break;
                case 35: ReceiveColorCode(); break;
                case 36: ReceiveColorCode(); break;
                case 37: ReceiveColorCode(); break;
                case 38: ReceiveColorCode(); break;
                case 39: ReceiveColorCode(); break;

                case 40: ReceiveColorCode(); break;
                case 41: ReceiveColorCode(); break;
                case 42: ReceiveColorCode(); break;
                case 43: ReceiveColorCode(); break;
                case 44: ReceiveColorCode(); break;
                case 45: ReceiveColorCode(); break;
                case 46: ReceiveColorCode(); break;
                case 47: ReceiveColorCode(); break;
                case 48: ReceiveColorCode(); break;
                case 49: ReceiveColorCode(); break;

                case 50: ReceiveColorCode(); break;
                case 51: ReceiveColorCode(); break;
                case 52: ReceiveColorCode(); break;
                case 53: ReceiveColorCode(); break;
                case 54: ReceiveColorCode(); break;
                case 55: ReceiveColorCode(); break;
                case 56: ReceiveColorCode(); break;
                case 57: ReceiveColorCode(); break;
                case 58: ReceiveColorCode(); break;
                case 59: ReceiveColorCode(); break;

                case 60: ReceiveColorCode(); break;
                case 61: ReceiveColorCode(); break;
                case 62: ReceiveColorCode(); break;
                case 63: ReceiveColorCode(); break;
                case 64: ReceiveColorCode(); break;
                case 65: ReceiveColorCode(); break;
                case 66: ReceiveColorCode(); break;
                case 67: ReceiveColorCode(); break;
                case 68: ReceiveColorCode(); break;
                case 69: ReceiveColorCode(); break;


                case 70: ReceiveColorCode(); break;
                case 71: ReceiveColorCode(); break;
                case 72: ReceiveColorCode(); break;
                case 73: ReceiveColorCode(); break;
                case 74: ReceiveColorCode(); break;
                case 75: ReceiveColorCode(); break;
                case 76: ReceiveColorCode(); break;
                case 77: ReceiveColorCode(); break;
                case 78: ReceiveColorCode(); break;
                case 79: ReceiveColorCode(); break;

                case 80: ReceiveColorCode(); break;
                case 81: ReceiveColorCode(); break;
                case 82: ReceiveColorCode(); break;
                case 83: ReceiveColorCode(); break;
                case 84: ReceiveColorCode(); break;
                case 85: ReceiveColorCode(); break;
                case 86: ReceiveColorCode(); break;
                case 87: ReceiveColorCode(); break;
                case 88: ReceiveColorCode(); break;
                case 89: ReceiveColorCode(); break;

                case 90: ReceiveColorCode(); break;
                case 91: ReceiveColorCode(); break;
                case 92: ReceiveColorCode(); break;
                case 93: ReceiveColorCode(); break;
                case 94: ReceiveColorCode(); break;
                case 95: ReceiveColorCode(); break;
                case 96: ReceiveColorCode(); break;
                case 97: ReceiveColorCode(); break;
                case 98: ReceiveColorCode(); break;
                // Row 99 is the last row that reaches ReceiveColorCode.
                case 99: ReceiveColorCode(); break;


            }
            
            // Hidden after the cell write and the call, like the other Leave handlers.
            comboBox7.Visible = false;
        }

        /// <summary>
        /// Leave handler for comboBox2. It follows the same sequence as comboBox1_Leave, but
        /// targets column 5 and calls Interval.
        /// </summary>
        public void comboBox2_Leave(object sender, EventArgs e)
        {
            //1.读入文件
            // The buffer is reloaded from the file first, then column 5 is written, then Interval
            // runs.
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            // Column 5 is the column that comboBox2_DropDownClosed checks for; this write has no
            // such check and fills column 5 of row temp2 even when temp3 points to another column.
            dataGridView1.Rows[temp2].Cells[5].Value = comboBox2.Text;
            // A range check on temp2 written as one case per row: rows 0 to 99 call Interval, and
            // 100 or above skip it. For temp2 = 3, Interval runs once, after both the buffer
            // reload and the new cell text are in place.
            switch (temp2)
            {
                case 0: Interval(); break;
                case 1: Interval(); break;
                case 2: Interval(); break;
                case 3: Interval(); break;
                case 4: Interval(); break;
                case 5: Interval(); break;
                case 6: Interval(); break;
                case 7: Interval(); break;
                case 8: Interval(); break;
                case 9: Interval(); break;

                case 10: Interval(); break;
                case 11: Interval(); break;
                case 12: Interval(); break;
                case 13: Interval(); break;
                case 14: Interval(); break;
                case 15: Interval(); break;
                case 16: Interval(); break;
                case 17: Interval(); break;
                case 18: Interval(); break;
                case 19: Interval(); break;

                case 20: Interval(); break;
                case 21: Interval(); break;
                case 22: Interval(); break;
                case 23: Interval(); break;
                case 24: Interval(); break;
                case 25: Interval(); break;
                case 26: Interval(); break;
                case 27: Interval(); break;
                case 28: Interval(); break;
                case 29: Interval(); break;

                case 30: Interval(); break;
                case 31: Interval(); break;
                case 32: Interval(); break;
                case 33: Interval(); break;
                case 34: Interval(); break;
                case 35: Interval(); break;
                case 36: Interval(); break;
                case 37: Interval(); break;
                case 38: Interval(); break;
                case 39: Interval(); break;

                case 40: Interval(); break;
                case 41: Interval(); break;
                case 42: Interval(); break;
                case 43: Interval(); break;
                case 44: Interval(); break;
                case 45: Interval(); break;
                case 46: Interval(); break;
                case 47: Interval(); break;
                case 48: Interval(); break;
                case 49: Interval(); break;

                case 50: Interval(); break;
                case 51: Interval(); break;
                case 52: Interval(); break;
                case 53: Interval(); break;
                case 54: Interval(); break;
                case 55: Interval(); break;
                case 56: Interval(); break;
                case 57: Interval(); break;
                case 58: Interval(); break;
                case 59: Interval(); break;

                case 60: Interval(); break;
                case 61: Interval(); break;
                case 62: Interval(); break;
                case 63: Interval(); break;
                case 64: Interval(); break;
                case 65: Interval(); break;
                case 66: Interval(); break;
                case 67: Interval(); break;
                case 68: Interval(); break;
                case 69: Interval(); break;


                case 70: Interval(); break;
                case 71: Interval(); break;
                case 72: Interval(); break;
                case 73: Interval(); break;
                case 74: Interval(); break;
                case 75: Interval(); break;
                case 76: Interval(); break;
                case 77: Interval(); break;
                case 78: Interval(); break;
                case 79: Interval(); break;

                case 80: Interval(); break;
                case 81: Interval(); break;
                case 82: Interval(); break;
                case 83: Interval(); break;
                case 84: Interval(); break;
                case 85: Interval(); break;
                case 86: Interval(); break;
                case 87: Interval(); break;
                case 88: Interval(); break;
                case 89: Interval(); break;

                case 90: Interval(); break;
                case 91: Interval(); break;
                case 92: Interval(); break;
                case 93: Interval(); break;
                case 94: Interval(); break;
                case 95: Interval(); break;
                case 96: Interval(); break;
                case 97: Interval(); break;
                case 98: Interval(); break;
                // Row 99 is the last row that reaches Interval.
                case 99: Interval(); break;
            }
            
            // Hidden after the cell write and the Interval call.
            comboBox2.Visible = false;
        }
        /// <summary>
        /// Leave handler for comboBox3. It reloads the buffer, writes comboBox3.Text into column 6
        /// of row temp2 without checking temp3, and then calls Power for rows 0 to 99.
        /// </summary>
        public void comboBox3_Leave(object sender, EventArgs e)
        {
            //1.读入文件
            // The buffer is reloaded from the file first, then column 6 is written, then Power
            // runs.
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            // Column 6 matches the column that comboBox3_DropDownClosed checks for, so both paths
            // fill the same cell.
            dataGridView1.Rows[temp2].Cells[6].Value = comboBox3.Text;
            // Same per-row range check: temp2 from 0 to 99 calls Power, and any higher row skips
            // it after its cell has been written.
            switch (temp2)
            {
                case 0: Power(); break;
                case 1: Power(); break;
                case 2: Power(); break;
                case 3: Power(); break;
                case 4: Power(); break;
                case 5: Power(); break;
                case 6: Power(); break;
                case 7: Power(); break;
                case 8: Power(); break;
                case 9: Power(); break;

                case 10: Power(); break;
                case 11: Power(); break;
                case 12: Power(); break;
                case 13: Power(); break;
                case 14: Power(); break;
                case 15: Power(); break;
                case 16: Power(); break;
                case 17: Power(); break;
                case 18: Power(); break;
                case 19: Power(); break;

                case 20: Power(); break;
                case 21: Power(); break;
                case 22: Power(); break;
                case 23: Power(); break;
                case 24: Power(); break;
                case 25: Power(); break;
                case 26: Power(); break;
                case 27: Power(); break;
                case 28: Power(); break;
                case 29: Power(); break;

                case 30: Power(); break;
                case 31: Power(); break;
                case 32: Power(); break;
                case 33: Power(); break;
                case 34: Power(); break;
                case 35: Power(); break;
                case 36: Power(); break;
                case 37: Power(); break;
                case 38: Power(); break;
                case 39: Power(); break;

                case 40: Power(); break;
                case 41: Power(); break;
                case 42: Power(); break;
                case 43: Power(); break;
                case 44: Power(); break;
                case 45: Power(); break;
                case 46: Power(); break;
                case 47: Power(); break;
                case 48: Power(); break;
                case 49: Power(); break;

                case 50: Power(); break;
                case 51: Power(); break;
                case 52: Power(); break;
                case 53: Power(); break;
                case 54: Power(); break;
                case 55: Power(); break;
                case 56: Power(); break;
                case 57: Power(); break;
                case 58: Power(); break;
                case 59: Power(); break;

                case 60: Power(); break;
                case 61: Power(); break;
                case 62: Power(); break;
                case 63: Power(); break;
                case 64: Power(); break;
                case 65: Power(); break;
                case 66: Power(); break;
                case 67: Power(); break;
                case 68: Power(); break;
                case 69: Power(); break;


                case 70: Power(); break;
                case 71: Power(); break;
                case 72: Power(); break;
                case 73: Power(); break;
                case 74: Power(); break;
                case 75: Power(); break;
                case 76: Power(); break;
                case 77: Power(); break;
                case 78: Power(); break;
                case 79: Power(); break;

                case 80: Power(); break;
                case 81: Power(); break;
                case 82: Power(); break;
                case 83: Power(); break;
                case 84: Power(); break;
                case 85: Power(); break;
                case 86: Power(); break;
                case 87: Power(); break;
                case 88: Power(); break;
                case 89: Power(); break;

                case 90: Power(); break;
                case 91: Power(); break;
                case 92: Power(); break;
                case 93: Power(); break;
                case 94: Power(); break;
                case 95: Power(); break;
                case 96: Power(); break;
                case 97: Power(); break;
                case 98: Power(); break;
                // Row 99 is the last row that reaches Power.
                case 99: Power(); break;
            }
            // Hidden after the cell write and the Power call.
            comboBox3.Visible = false;
        }
        /// <summary>
        /// Leave handler for comboBox4. It reloads the buffer, writes into column 7 of row temp2
        /// without checking temp3, and then calls Decoding for rows 0 to 99.
        /// </summary>
        public void comboBox4_Leave(object sender, EventArgs e)
        {
            //1.读入文件
            // The buffer is reloaded from the file first, then column 7 is written, then Decoding
            // runs.
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            // Stores Text, while comboBox4_DropDownClosed stores SelectedItem into the same
            // column, so the cell may hold the typed string after this path and the list object
            // after the other.
            dataGridView1.Rows[temp2].Cells[7].Value = comboBox4.Text;
            // Same per-row range check: temp2 from 0 to 99 calls Decoding, and rows from 100 on
            // keep only the cell write.
            switch (temp2)
            {
                case 0: Decoding(); break;
                case 1: Decoding(); break;
                case 2: Decoding(); break;
                case 3: Decoding(); break;
                case 4: Decoding(); break;
                case 5: Decoding(); break;
                case 6: Decoding(); break;
                case 7: Decoding(); break;
                case 8: Decoding(); break;
                case 9: Decoding(); break;

                case 10: Decoding(); break;
                case 11: Decoding(); break;
                case 12: Decoding(); break;
                case 13: Decoding(); break;
                case 14: Decoding(); break;
                case 15: Decoding(); break;
                case 16: Decoding(); break;
                case 17: Decoding(); break;
                case 18: Decoding(); break;
                case 19: Decoding(); break;

                case 20: Decoding(); break;
                case 21: Decoding(); break;
                case 22: Decoding(); break;
                case 23: Decoding(); break;
                case 24: Decoding(); break;
                case 25: Decoding(); break;
                case 26: Decoding(); break;
                case 27: Decoding(); break;
                case 28: Decoding(); break;
                case 29: Decoding(); break;

                case 30: Decoding(); break;
                case 31: Decoding(); break;
                case 32: Decoding(); break;
                case 33: Decoding(); break;
                case 34: Decoding(); break;
                case 35: Decoding(); break;
                case 36: Decoding(); break;
                case 37: Decoding(); break;
                case 38: Decoding(); break;
                case 39: Decoding(); break;

                case 40: Decoding(); break;
                case 41: Decoding(); break;
                case 42: Decoding(); break;
                case 43: Decoding(); break;
                case 44: Decoding(); break;
                case 45: Decoding(); break;
                case 46: Decoding(); break;
                case 47: Decoding(); break;
                case 48: Decoding(); break;
                case 49: Decoding(); break;

                case 50: Decoding(); break;
                case 51: Decoding(); break;
                case 52: Decoding(); break;
                case 53: Decoding(); break;
                case 54: Decoding(); break;
                case 55: Decoding(); break;
                case 56: Decoding(); break;
                case 57: Decoding(); break;
                case 58: Decoding(); break;
                case 59: Decoding(); break;

                case 60: Decoding(); break;
                case 61: Decoding(); break;
                case 62: Decoding(); break;
                case 63: Decoding(); break;
                case 64: Decoding(); break;
                case 65: Decoding(); break;
                case 66: Decoding(); break;
                case 67: Decoding(); break;
                case 68: Decoding(); break;
                case 69: Decoding(); break;


                case 70: Decoding(); break;
                case 71: Decoding(); break;
                case 72: Decoding(); break;
                case 73: Decoding(); break;
                case 74: Decoding(); break;
                case 75: Decoding(); break;
                case 76: Decoding(); break;
                case 77: Decoding(); break;
                case 78: Decoding(); break;
                case 79: Decoding(); break;

                case 80: Decoding(); break;
                case 81: Decoding(); break;
                case 82: Decoding(); break;
                case 83: Decoding(); break;
                case 84: Decoding(); break;
                case 85: Decoding(); break;
                case 86: Decoding(); break;
                case 87: Decoding(); break;
                case 88: Decoding(); break;
                case 89: Decoding(); break;

                case 90: Decoding(); break;
                case 91: Decoding(); break;
                case 92: Decoding(); break;
                case 93: Decoding(); break;
                case 94: Decoding(); break;
                case 95: Decoding(); break;
                case 96: Decoding(); break;
                case 97: Decoding(); break;
                case 98: Decoding(); break;
                // Row 99 is the last row that reaches Decoding.
                case 99: Decoding(); break;
            }
            
            // Hidden after the cell write and the Decoding call, matching every other handler in
            // this form.
            comboBox4.Visible = false;
        }

        #endregion
    }
}
