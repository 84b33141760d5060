/*
 * Commits the choice from one of four drop-downs (comboBox5, comboBox6, comboBox8, comboBox9) into
 * a column of dataGridView1 at row temp2. It then runs that column's encoder after refilling
 * Frm_Main.WriteDataBuf from the file at Frm_Main.GiFilePathName. Each handler runs in the same
 * order: reload the buffer, write the grid cell, call its encoder when temp2 is 0 to 99, then hide
 * its combo box. comboBox6_Leave and comboBox8_Leave keep columns 9 and 10 in step: when the other
 * column's text does not match, they set the other combo's index, write its cell and call its
 * handler directly, and several choices also reset comboBox4 and comboBox5 to index 0 and call
 * their handlers. These direct calls nest, so one user change can reload the file and run several
 * encoders before the outer handler returns. The nesting ends only when a guard's text comparison
 * sees the value just written, and the static temp2 picks the row for every handler in the chain.
 */
using System;
using System.Windows.Forms;
namespace SetMDIForm
{
    public partial class 信道设置 : Form
    {
        #region 下拉控件事件
        /// <summary>
        /// Handler for column 8: stores comboBox5's text and re-encodes the row through Coding.
        /// comboBox6_Leave and comboBox8_Leave also call it directly after setting
        /// comboBox5.SelectedIndex to 0; it never reads sender or e, so those direct calls do the
        /// same work as a real Leave event.
        /// </summary>
        public void comboBox5_Leave(object sender, EventArgs e)
        {
            // Each handler reloads the whole file into WriteDataBuf before encoding. The encoder
            // therefore starts from the file's contents, not from whatever an earlier handler left
            // in the buffer.
            // The split is on '\r' only, so a "\r\n" file leaves '\n' at the start of every
            // element after the first. For example, "A\r\nB" becomes ["A", "\nB"].
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split(new char[] { '\r' });
            // The cell is written before Coding runs. Rows[temp2] throws
            // ArgumentOutOfRangeException when temp2 is not a valid row index of the grid, so in
            // that case neither the encoder nor the hide step is reached.
            this.dataGridView1.Rows[信道设置.temp2].Cells[8].Value = this.comboBox5.Text;
            // Every case from 0 to 99 makes the same call, so the switch only acts as a range
            // test: a temp2 of 100 or a negative value matches no case and leaves the new text in
            // the grid without encoding it.
            switch (temp2)
            {
                case 0: Coding(); break;
                case 1: Coding(); break;
                case 2: Coding(); break;
                case 3: Coding(); break;
                case 4: Coding(); break;
                case 5: Coding(); break;
                case 6: Coding(); break;
                case 7: Coding(); break;
                case 8: Coding(); break;
                case 9: Coding(); break;
                case 10: Coding(); break;
                case 11: Coding(); break;
                case 12: Coding(); break;
                case 13: Coding(); break;
                case 14: Coding(); break;
                case 15: Coding(); break;
                case 16: Coding(); break;
                case 17: Coding(); break;
                case 18: Coding(); break;
                case 19: Coding(); break;
                case 20: Coding(); break;
                case 21: Coding(); break;
                case 22: Coding(); break;
                case 23: Coding(); break;
                case 24: Coding(); break;
                case 25: Coding(); break;
                case 26: Coding(); break;
                case 27: Coding(); break;
                case 28: Coding(); break;
                case 29: Coding(); break;
                case 30: Coding(); break;
                case 31: Coding(); break;
                case 32: Coding(); break;
                case 33: Coding(); break;
                case 34: Coding(); break;
                case 35: Coding(); break;
                case 36: Coding(); break;
                case 37: Coding(); break;
                case 38: Coding(); break;
                case 39: Coding(); break;
                case 40: Coding(); break;
                case 41: Coding(); break;
                case 42: Coding(); break;
                case 43: Coding(); break;
                case 44: Coding(); break;
                case 45: Coding(); break;
                case 46: Coding(); break;
                case 47: Coding(); break;
                case 48: Coding(); break;
                case 49: Coding(); break;
                case 50: Coding(); break;
                case 51: Coding(); break;
                case 52: Coding(); break;
                case 53: Coding(); break;
                case 54: Coding(); break;
                case 55: Coding(); break;
                case 56: Coding(); break;
                case 57: Coding(); break;
                case 58: Coding(); break;
                case 59: Coding(); break;
                case 60: Coding(); break;
                case 61: Coding(); break;
                case 62: Coding(); break;
                case 63: Coding(); break;
                case 64: Coding(); break;
                case 65: Coding(); break;
                case 66: Coding(); break;
                case 67: Coding(); break;
                case 68: Coding(); break;
                case 69: Coding(); break;
                case 70: Coding(); break;
                case 71: Coding(); break;
                case 72: Coding(); break;
                case 73: Coding(); break;
                case 74: Coding(); break;
                case 75: Coding(); break;
                case 76: Coding(); break;
                case 77: Coding(); break;
                case 78: Coding(); break;
                case 79: Coding(); break;
                case 80: Coding(); break;
                case 81: Coding(); break;
                case 82: Coding(); break;
                case 83: Coding(); break;
                case 84: Coding(); break;
                case 85: Coding(); break;
                case 86: Coding(); break;
                case 87: Coding(); break;
                case 88: Coding(); break;
                case 89: Coding(); break;
                case 90: Coding(); break;
                case 91: Coding(); break;
                case 92: Coding(); break;
                case 93: Coding(); break;
                case 94: Coding(); break;
                case 95: Coding(); break;
                case 96: Coding(); break;
                case 97: Coding(); break;
                case 98: Coding(); break;
                case 99: Coding(); break;
            }
            // Hides the drop-down after the commit; when reached through a nested call from
            // comboBox6_Leave or comboBox8_Leave, this sets comboBox5.Visible to false even if the
            // user never opened it.
            this.comboBox5.Visible = false;
        }

        /// <summary>
        /// Handler for column 9: stores comboBox6's text, encodes the row with FMModelType, then
        /// brings column 10 (comboBox8) in line with the choice. Index 0 or 1 resets comboBox8 to
        /// index 0; index 2, 3 or 4 sets comboBox8 to index 1, 2 or 3 and also resets comboBox4 and
        /// comboBox5 to index 0.
        /// </summary>
        public void comboBox6_Leave(object sender, EventArgs e)
        {
            // Same reload as in comboBox5_Leave; it happens again at the start of every handler
            // this method calls further down.
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split(new char[] { '\r' });
            // Column 9 must hold the new text before the checks below, because comboBox8_Leave,
            // when called from here, compares this cell to decide whether to call back into
            // comboBox6_Leave.
            this.dataGridView1.Rows[信道设置.temp2].Cells[9].Value = this.comboBox6.Text;
            // Cases 0 to 99 all call FMModelType; any other temp2 skips encoding, but the column
            // 10 syncing below still runs.
            switch (temp2)
            {
                case 0: FMModelType();  break;
                case 1: FMModelType();  break;
                case 2: FMModelType();  break;
                case 3: FMModelType();  break;
                case 4: FMModelType();  break;
                case 5: FMModelType();  break;
                case 6: FMModelType();  break;
                case 7: FMModelType();  break;
                case 8: FMModelType();  break;
                case 9: FMModelType();  break;
                case 10: FMModelType(); break;
                case 11: FMModelType(); break;
                case 12: FMModelType(); break;
                case 13: FMModelType(); break;
                case 14: FMModelType(); break;
                case 15: FMModelType(); break;
                case 16: FMModelType(); break;
                case 17: FMModelType(); break;
                case 18: FMModelType(); break;
                case 19: FMModelType(); break;
                case 20: FMModelType(); break;
                case 21: FMModelType(); break;
                case 22: FMModelType(); break;
                case 23: FMModelType(); break;
                case 24: FMModelType(); break;
                case 25: FMModelType(); break;
                case 26: FMModelType(); break;
                case 27: FMModelType(); break;
                case 28: FMModelType(); break;
                case 29: FMModelType(); break;
                case 30: FMModelType(); break;
                case 31: FMModelType(); break;
                case 32: FMModelType(); break;
                case 33: FMModelType(); break;
                case 34: FMModelType(); break;
                case 35: FMModelType(); break;
                case 36: FMModelType(); break;
                case 37: FMModelType(); break;
                case 38: FMModelType(); break;
                case 39: FMModelType(); break;
                case 40: FMModelType(); break;
                case 41: FMModelType(); break;
                case 42: FMModelType(); break;
                case 43: FMModelType(); break;
                case 44: FMModelType(); break;
                case 45: FMModelType(); break;
                case 46: FMModelType(); break;
                case 47: FMModelType(); break;
                case 48: FMModelType(); break;
                case 49: FMModelType(); break;
                case 50: FMModelType(); break;
                case 51: FMModelType(); break;
                case 52: FMModelType(); break;
                case 53: FMModelType(); break;
                case 54: FMModelType(); break;
                case 55: FMModelType(); break;
                case 56: FMModelType(); break;
                case 57: FMModelType(); break;
                case 58: FMModelType(); break;
                case 59: FMModelType(); break;
                case 60: FMModelType(); break;
                case 61: FMModelType(); break;
                case 62: FMModelType(); break;
                case 63: FMModelType(); break;
                case 64: FMModelType(); break;
                case 65: FMModelType(); break;
                case 66: FMModelType(); break;
                case 67: FMModelType(); break;
                case 68: FMModelType(); break;
                case 69: FMModelType(); break;
                case 70: FMModelType(); break;
                case 71: FMModelType(); break;
                case 72: FMModelType(); break;
                case 73: FMModelType(); break;
                case 74: FMModelType(); break;
                case 75: FMModelType(); break;
                case 76: FMModelType(); break;
                case 77: FMModelType(); break;
                case 78: FMModelType(); break;
                case 79: FMModelType(); break;
                case 80: FMModelType(); break;
                case 81: FMModelType(); break;
                case 82: FMModelType(); break;
                case 83: FMModelType(); break;
                case 84: FMModelType(); break;
                case 85: FMModelType(); break;
                case 86: FMModelType(); break;
                case 87: FMModelType(); break;
                case 88: FMModelType(); break;
                case 89: FMModelType(); break;
                case 90: FMModelType(); break;
                case 91: FMModelType(); break;
                case 92: FMModelType(); break;
                case 93: FMModelType(); break;
                case 94: FMModelType(); break;
                case 95: FMModelType(); break;
                case 96: FMModelType(); break;
                case 97: FMModelType(); break;
                case 98: FMModelType(); break;
                case 99: FMModelType(); break;
            }
            // Indexes 0 and 1 share one outcome: the inner SelectedIndex test picks between two
            // identical branches, so either index selects comboBox8 index 0, copies its text into
            // column 10 and runs comboBox8_Leave.
            if (comboBox6.SelectedIndex == 0 || comboBox6.SelectedIndex == 1)
            {
                // Which text counts as "already reset" depends on Frm_Main.Language: "无" when it is 0,
                // "Nothing" when it is 1. Any other value of Language skips the reset entirely.
                if (Frm_Main.Language == 0)
                {
                    // ToString is called on the cell's Value, so column 10 of this row must hold a
                    // non-null value or a NullReferenceException is thrown.
                    if (dataGridView1.Rows[temp2].Cells[10].Value.ToString() != "无")
                     {
                         if (comboBox6.SelectedIndex == 1)
                         {
                             this.comboBox8.SelectedIndex =0;
                             dataGridView1.Rows[temp2].Cells[10].Value = comboBox8.Text;
                             // comboBox8_Leave at index 0 tests column 9 against "CDCSS" and
                             // "CTCSS". Column 9 already holds comboBox6's text from above, so the
                             // chain stops there when that text is one of the two; otherwise it
                             // calls back into this method.
                             comboBox8_Leave(sender, e);
                         }
                         else
                         {
                             // Same three steps as the index 1 branch above.
                             this.comboBox8.SelectedIndex = 0;
                             dataGridView1.Rows[temp2].Cells[10].Value = comboBox8.Text;
                             comboBox8_Leave(sender, e);
                         }
                     }
                }
                // Same reset as the Language == 0 branch, compared against the "Nothing" text instead.
                if (Frm_Main.Language ==1)
                {
                    if (dataGridView1.Rows[temp2].Cells[10].Value.ToString() != "Nothing")
                    {
                        if (comboBox6.SelectedIndex == 1)
                        {
                            this.comboBox8.SelectedIndex = 0;
                            dataGridView1.Rows[temp2].Cells[10].Value = comboBox8.Text;
                            comboBox8_Leave(sender, e);
                        }
                        else
                        {
                            this.comboBox8.SelectedIndex = 0;
                            dataGridView1.Rows[temp2].Cells[10].Value = comboBox8.Text;
                            comboBox8_Leave(sender, e);
                        }
                    }
                }
            }
            // Indexes 2, 3 and 4 map to comboBox8 indexes 1, 2 and 3. After comboBox8_Leave
            // returns, each of these branches resets comboBox4 (column 7) and then comboBox5
            // (column 8) to index 0 and runs their handlers.
            if (comboBox6.SelectedIndex == 2)
            {
                // The reset runs only when column 10 is not exactly "DTMF". String != is ordinal
                // and case-sensitive, so any other spelling or case triggers it.
                if (dataGridView1.Rows[temp2].Cells[10].Value.ToString() != "DTMF")
                {
                    // comboBox8_Leave then takes its index 1 path, which compares column 9 with
                    // "DTMF". Column 9 now holds comboBox6's index 2 text, so the chain ends there
                    // only if that text is exactly "DTMF".
                    this.comboBox8.SelectedIndex = 1;
                    dataGridView1.Rows[temp2].Cells[10].Value = comboBox8.Text;
                    comboBox8_Leave(sender, e);
                    // comboBox4_Leave and comboBox5_Leave each reload the file on their own;
                    // comboBox5_Leave runs Coding again for the same row temp2.
                    this.comboBox4.SelectedIndex = 0;
                    dataGridView1.Rows[temp2].Cells[7].Value = comboBox4.Text;
                    comboBox4_Leave(sender, e);
                    this.comboBox5.SelectedIndex = 0;
                    dataGridView1.Rows[temp2].Cells[8].Value = comboBox5.Text;
                    comboBox5_Leave(sender, e);
                }
            }
            if (comboBox6.SelectedIndex == 3)
            {
                // Column 10 is compared with "2Tone" here, while comboBox8_Leave's index 2 path
                // compares column 9 with "2-TONE". The nested call therefore returns without
                // calling back only if comboBox6's index 3 text is exactly "2-TONE".
                if (dataGridView1.Rows[temp2].Cells[10].Value.ToString() != "2Tone")
                {
                    // comboBox8 index 2 is the entry paired with comboBox6 index 3 in both
                    // handlers.
                    this.comboBox8.SelectedIndex = 2;
                    dataGridView1.Rows[temp2].Cells[10].Value = comboBox8.Text;
                    comboBox8_Leave(sender, e);
                    this.comboBox4.SelectedIndex = 0;
                    dataGridView1.Rows[temp2].Cells[7].Value = comboBox4.Text;
                    comboBox4_Leave(sender, e);
                    this.comboBox5.SelectedIndex = 0;
                    dataGridView1.Rows[temp2].Cells[8].Value = comboBox5.Text;
                    comboBox5_Leave(sender, e);
                }
            }
            if (comboBox6.SelectedIndex == 4)
            {
                // As with the index 3 case, the strings differ: "5Tone" here against "5-TONE" in
                // comboBox8_Leave's index 3 path. The nested call stops only if comboBox6's index
                // 4 text is exactly "5-TONE".
                if (dataGridView1.Rows[temp2].Cells[10].Value.ToString() != "5Tone")
                {
                    // comboBox8 index 3 pairs with comboBox6 index 4; comboBox4 and comboBox5 go
                    // back to index 0 after it, as in the two branches above.
                    this.comboBox8.SelectedIndex = 3;
                    dataGridView1.Rows[temp2].Cells[10].Value = comboBox8.Text;
                    comboBox8_Leave(sender, e);
                    this.comboBox4.SelectedIndex = 0;
                    dataGridView1.Rows[temp2].Cells[7].Value = comboBox4.Text;
                    comboBox4_Leave(sender, e);
                    this.comboBox5.SelectedIndex = 0;
                    dataGridView1.Rows[temp2].Cells[8].Value = comboBox5.Text;
                    comboBox5_Leave(sender, e);
                }
            }
            // Runs only after every nested handler has returned. A nested comboBox8_Leave that
            // calls back into this method has already set comboBox6.Visible to false once before
            // this line.
            this.comboBox6.Visible = false;
        }
        /// <summary>
        /// Handler for column 10: stores comboBox8's text, encodes with OptionalSignal, then pushes
        /// a matching choice into column 9 (comboBox6). Index 0 picks comboBox6 index 1 or 0 from
        /// the comboBox4 and comboBox5 indexes; indexes 1, 2 and 3 pick comboBox6 indexes 2, 3 and
        /// 4 and also reset comboBox4 and comboBox5.
        /// </summary>
        public void comboBox8_Leave(object sender, EventArgs e)
        {
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split(new char[] { '\r' });
            // Written before the checks because comboBox6_Leave, when called from below, compares
            // column 10 against its own expected text to decide whether to call back here.
            this.dataGridView1.Rows[信道设置.temp2].Cells[10].Value = this.comboBox8.Text;
            switch (temp2)
            {
                // Only row indexes 0 to 99 reach OptionalSignal; other rows keep the grid change
                // without encoding.
                case 0: OptionalSignal();  break;
                case 1: OptionalSignal();  break;
                case 2: OptionalSignal();  break;
                case 3: OptionalSignal();  break;
                case 4: OptionalSignal();  break;
                case 5: OptionalSignal();  break;
                case 6: OptionalSignal();  break;
                case 7: OptionalSignal();  break;
                case 8: OptionalSignal();  break;
                case 9: OptionalSignal();  break;
                case 10: OptionalSignal(); break;
                case 11: OptionalSignal(); break;
                case 12: OptionalSignal(); break;
                case 13: OptionalSignal(); break;
                case 14: OptionalSignal(); break;
                case 15: OptionalSignal(); break;
                case 16: OptionalSignal(); break;
                case 17: OptionalSignal(); break;
                case 18: OptionalSignal(); break;
                case 19: OptionalSignal(); break;
                case 20: OptionalSignal(); break;
                case 21: OptionalSignal(); break;
                case 22: OptionalSignal(); break;
                case 23: OptionalSignal(); break;
                case 24: OptionalSignal(); break;
                case 25: OptionalSignal(); break;
                case 26: OptionalSignal(); break;
                case 27: OptionalSignal(); break;
                case 28: OptionalSignal(); break;
                case 29: OptionalSignal(); break;
                case 30: OptionalSignal(); break;
                case 31: OptionalSignal(); break;
                case 32: OptionalSignal(); break;
                case 33: OptionalSignal(); break;
                case 34: OptionalSignal(); break;
                case 35: OptionalSignal(); break;
                case 36: OptionalSignal(); break;
                case 37: OptionalSignal(); break;
                case 38: OptionalSignal(); break;
                case 39: OptionalSignal(); break;
                case 40: OptionalSignal(); break;
                case 41: OptionalSignal(); break;
                case 42: OptionalSignal(); break;
                case 43: OptionalSignal(); break;
                case 44: OptionalSignal(); break;
                case 45: OptionalSignal(); break;
                case 46: OptionalSignal(); break;
                case 47: OptionalSignal(); break;
                case 48: OptionalSignal(); break;
                case 49: OptionalSignal(); break;
                case 50: OptionalSignal(); break;
                case 51: OptionalSignal(); break;
                case 52: OptionalSignal(); break;
                case 53: OptionalSignal(); break;
                case 54: OptionalSignal(); break;
                case 55: OptionalSignal(); break;
                case 56: OptionalSignal(); break;
                case 57: OptionalSignal(); break;
                case 58: OptionalSignal(); break;
                case 59: OptionalSignal(); break;
                case 60: OptionalSignal(); break;
                case 61: OptionalSignal(); break;
                case 62: OptionalSignal(); break;
                case 63: OptionalSignal(); break;
                case 64: OptionalSignal(); break;
                case 65: OptionalSignal(); break;
                case 66: OptionalSignal(); break;
                case 67: OptionalSignal(); break;
                case 68: OptionalSignal(); break;
                case 69: OptionalSignal(); break;
                case 70: OptionalSignal(); break;
                case 71: OptionalSignal(); break;
                case 72: OptionalSignal(); break;
                case 73: OptionalSignal(); break;
                case 74: OptionalSignal(); break;
                case 75: OptionalSignal(); break;
                case 76: OptionalSignal(); break;
                case 77: OptionalSignal(); break;
                case 78: OptionalSignal(); break;
                case 79: OptionalSignal(); break;
                case 80: OptionalSignal(); break;
                case 81: OptionalSignal(); break;
                case 82: OptionalSignal(); break;
                case 83: OptionalSignal(); break;
                case 84: OptionalSignal(); break;
                case 85: OptionalSignal(); break;
                case 86: OptionalSignal(); break;
                case 87: OptionalSignal(); break;
                case 88: OptionalSignal(); break;
                case 89: OptionalSignal(); break;
                case 90: OptionalSignal(); break;
                case 91: OptionalSignal(); break;
                case 92: OptionalSignal(); break;
                case 93: OptionalSignal(); break;
                case 94: OptionalSignal(); break;
                case 95: OptionalSignal(); break;
                case 96: OptionalSignal(); break;
                case 97: OptionalSignal(); break;
                case 98: OptionalSignal(); break;
                case 99: OptionalSignal(); break;
            }
            // Index 0 leaves column 9 alone when it reads "CDCSS" or "CTCSS"; only other texts are
            // replaced.
            if (comboBox8.SelectedIndex == 0)
            {
                if (dataGridView1.Rows[temp2].Cells[9].Value.ToString() != "CDCSS" && dataGridView1.Rows[temp2].Cells[9].Value.ToString() != "CTCSS")
                {
                    // Both indexes must be below 51 to select comboBox6 index 1; otherwise index 0
                    // is chosen. For example, comboBox4 at 10 and comboBox5 at 60 fail the second
                    // test and give index 0, while 10 and 50 give index 1. A SelectedIndex of -1
                    // (no selection) also counts as below 51. Unlike the other branches, comboBox4
                    // and comboBox5 are not reset here.
                    if (comboBox4.SelectedIndex < 51 && comboBox5.SelectedIndex < 51)
                    {
                        this.comboBox6.SelectedIndex = 1;
                        dataGridView1.Rows[temp2].Cells[9].Value = comboBox6.Text;
                        // comboBox6_Leave at index 0 or 1 then compares column 10 with "无" or
                        // "Nothing", depending on Frm_Main.Language. If the text differs, it sets
                        // comboBox8 back to index 0 and calls this method again.
                        comboBox6_Leave(sender, e);
                    }
                    else
                    {
                        // Same steps as above, with comboBox6 index 0.
                        this.comboBox6.SelectedIndex = 0;
                        dataGridView1.Rows[temp2].Cells[9].Value = comboBox6.Text;
                        comboBox6_Leave(sender, e);
                    }
                }
            }
            if (comboBox8.SelectedIndex == 1)
            {
                // Column 9 must be non-null here for the same reason as column 10 in
                // comboBox6_Leave, since ToString is called on its Value.
                if (dataGridView1.Rows[temp2].Cells[9].Value.ToString() != "DTMF")
                {
                    // comboBox6_Leave's index 2 path then checks column 10, which now holds
                    // comboBox8's index 1 text. It calls back here only if that text is not
                    // exactly "DTMF".
                    this.comboBox6.SelectedIndex = 2;
                    dataGridView1.Rows[temp2].Cells[9].Value = comboBox6.Text;
                    comboBox6_Leave(sender, e);
                    // If the nested comboBox6_Leave also took its reset path, comboBox4_Leave and
                    // comboBox5_Leave have already run once inside it. These lines then run them a
                    // second time, each reloading the file again.
                    this.comboBox4.SelectedIndex = 0;
                    dataGridView1.Rows[temp2].Cells[7].Value = comboBox4.Text;
                    comboBox4_Leave(sender, e);
                    this.comboBox5.SelectedIndex = 0;
                    dataGridView1.Rows[temp2].Cells[8].Value = comboBox5.Text;
                    comboBox5_Leave(sender, e);
                }
            }
            if (comboBox8.SelectedIndex == 2)
            {
                // This method tests "2-TONE" here, while comboBox6_Leave tests column 10 against
                // "2Tone". The nested call stops without calling back only if comboBox8's index 2
                // text is exactly "2Tone".
                if (dataGridView1.Rows[temp2].Cells[9].Value.ToString() != "2-TONE")
                {
                    this.comboBox6.SelectedIndex = 3;
                    dataGridView1.Rows[temp2].Cells[9].Value = comboBox6.Text;
                    comboBox6_Leave(sender, e);
                    this.comboBox4.SelectedIndex = 0;
                    dataGridView1.Rows[temp2].Cells[7].Value = comboBox4.Text;
                    comboBox4_Leave(sender, e);
                    this.comboBox5.SelectedIndex = 0;
                    dataGridView1.Rows[temp2].Cells[8].Value = comboBox5.Text;
                    comboBox5_Leave(sender, e);
                }
            }
            if (comboBox8.SelectedIndex == 3)
            {
                // Same pairing as above with "5-TONE" here and "5Tone" in comboBox6_Leave. The
                // chain ends only if comboBox8's index 3 text is exactly "5Tone".
                if (dataGridView1.Rows[temp2].Cells[9].Value.ToString() != "5-TONE")
                {
                    this.comboBox6.SelectedIndex = 4;
                    dataGridView1.Rows[temp2].Cells[9].Value = comboBox6.Text;
                    comboBox6_Leave(sender, e);
                    this.comboBox4.SelectedIndex = 0;
                    dataGridView1.Rows[temp2].Cells[7].Value = comboBox4.Text;
                    comboBox4_Leave(sender, e);
                    this.comboBox5.SelectedIndex = 0;
                    dataGridView1.Rows[temp2].Cells[8].Value = comboBox5.Text;
                    comboBox5_Leave(sender, e);
                }
            }
            // Visible stays true until every nested handler has returned, and is set to false
            // whether or not any syncing branch ran.
            this.comboBox8.Visible = false;
        }

        /// <summary>
        /// Handler for column 11 and the simplest of the four: it does no cross-column syncing and
        /// only stores comboBox9's text, then encodes the row with DigitalSimulation. None of the
        /// other three handlers here calls it.
        /// </summary>
        public void comboBox9_Leave(object sender, EventArgs e)
        {
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split(new char[] { '\r' });
            // Column 11 is written before DigitalSimulation runs. As in the other handlers, an
            // invalid row index in temp2 throws here before any encoding.
            this.dataGridView1.Rows[信道设置.temp2].Cells[11].Value = this.comboBox9.Text;
            // Cases 0 to 99 all call DigitalSimulation; other values only update the grid.
            switch (temp2)
            {
                case 0: DigitalSimulation();  break;
                case 1: DigitalSimulation();  break;
                case 2: DigitalSimulation();  break;
                case 3: DigitalSimulation();  break;
                case 4: DigitalSimulation();  break;
                case 5: DigitalSimulation();  break;
                case 6: DigitalSimulation();  break;
                case 7: DigitalSimulation();  break;
                case 8: DigitalSimulation();  break;
                case 9: DigitalSimulation();  break;
                case 10: DigitalSimulation(); break;
                case 11: DigitalSimulation(); break;
                case 12: DigitalSimulation(); break;
                case 13: DigitalSimulation(); break;
                case 14: DigitalSimulation(); break;
                case 15: DigitalSimulation(); break;
                case 16: DigitalSimulation(); break;
                case 17: DigitalSimulation(); break;
                case 18: DigitalSimulation(); break;
                case 19: DigitalSimulation(); break;
                case 20: DigitalSimulation(); break;
                case 21: DigitalSimulation(); break;
                case 22: DigitalSimulation(); break;
                case 23: DigitalSimulation(); break;
                case 24: DigitalSimulation(); break;
                case 25: DigitalSimulation(); break;
                case 26: DigitalSimulation(); break;
                case 27: DigitalSimulation(); break;
                case 28: DigitalSimulation(); break;
                case 29: DigitalSimulation(); break;
                case 30: DigitalSimulation(); break;
                case 31: DigitalSimulation(); break;
                case 32: DigitalSimulation(); break;
                case 33: DigitalSimulation(); break;
                case 34: DigitalSimulation(); break;
                case 35: DigitalSimulation(); break;
                case 36: DigitalSimulation(); break;
                case 37: DigitalSimulation(); break;
                case 38: DigitalSimulation(); break;
                case 39: DigitalSimulation(); break;
                case 40: DigitalSimulation(); break;
                case 41: DigitalSimulation(); break;
                case 42: DigitalSimulation(); break;
                case 43: DigitalSimulation(); break;
                case 44: DigitalSimulation(); break;
                case 45: DigitalSimulation(); break;
                case 46: DigitalSimulation(); break;
                case 47: DigitalSimulation(); break;
                case 48: DigitalSimulation(); break;
                case 49: DigitalSimulation(); break;
                case 50: DigitalSimulation(); break;
                case 51: DigitalSimulation(); break;
                case 52: DigitalSimulation(); break;
                case 53: DigitalSimulation(); break;
                case 54: DigitalSimulation(); break;
                case 55: DigitalSimulation(); break;
                case 56: DigitalSimulation(); break;
                case 57: DigitalSimulation(); break;
                case 58: DigitalSimulation(); break;
                case 59: DigitalSimulation(); break;
                case 60: DigitalSimulation(); break;
                case 61: DigitalSimulation(); break;
                case 62: DigitalSimulation(); break;
                case 63: DigitalSimulation(); break;
                case 64: DigitalSimulation(); break;
                case 65: DigitalSimulation(); break;
                case 66: DigitalSimulation(); break;
                case 67: DigitalSimulation(); break;
                case 68: DigitalSimulation(); break;
                case 69: DigitalSimulation(); break;
                case 70: DigitalSimulation(); break;
                case 71: DigitalSimulation(); break;
                case 72: DigitalSimulation(); break;
                case 73: DigitalSimulation(); break;
                case 74: DigitalSimulation(); break;
                case 75: DigitalSimulation(); break;
                case 76: DigitalSimulation(); break;
                case 77: DigitalSimulation(); break;
                case 78: DigitalSimulation(); break;
                case 79: DigitalSimulation(); break;
                case 80: DigitalSimulation(); break;
                case 81: DigitalSimulation(); break;
                case 82: DigitalSimulation(); break;
                case 83: DigitalSimulation(); break;
                case 84: DigitalSimulation(); break;
                case 85: DigitalSimulation(); break;
                case 86: DigitalSimulation(); break;
                case 87: DigitalSimulation(); break;
                case 88: DigitalSimulation(); break;
                case 89: DigitalSimulation(); break;
                case 90: DigitalSimulation(); break;
                case 91: DigitalSimulation(); break;
                case 92: DigitalSimulation(); break;
                case 93: DigitalSimulation(); break;
                case 94: DigitalSimulation(); break;
                case 95: DigitalSimulation(); break;
                case 96: DigitalSimulation(); break;
                case 97: DigitalSimulation(); break;
                case 98: DigitalSimulation(); break;
                case 99: DigitalSimulation(); break;
            }

            // Hides comboBox9 whether or not temp2 reached DigitalSimulation.
            this.comboBox9.Visible = false;
        }
  #endregion
    }
}
