/*
 * Turns a click on the channel grid into an in-place drop-down editor. When the clicked row has a
 * value in column 1, columns 3 to 11 of that row are made read-only, and the combo box tied to the
 * clicked column is moved over the cell, loaded with the cell's text and focused. Column 3 maps to
 * comboBox7, columns 4 to 9 map to comboBox1 to comboBox6, column 10 maps to comboBox8 and column
 * 11 maps to comboBox9. A first pass accepts rows 0 to 16; a second pass repeats the same nine
 * checks for each index below 208 whose gl flag is 1, accepting rows from that index to 16 past
 * it. The handler works through the form fields temp2, temp3, i, number1, number2 and gl, and
 * leaves i at 208 when it returns.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SetMDIForm
{
    public partial class 信道设置 : Form
    {
        #region 信道设置
        /// <summary>
        /// Handles a cell click. It reads the position from the grid's current cell, not from the
        /// event arguments, so the row and column are those of whichever cell the grid treats as
        /// current when the event fires. It then runs nine fixed-window blocks and, for each
        /// flagged index, nine sliding-window blocks. A click in column 0, 1 or 2, or in a row
        /// whose column 1 is empty, shows no combo box and hides none, so a combo box opened
        /// earlier stays as it was as far as this handler is concerned.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Counters for the sliding-window blocks inside the gl loop. g and h0 to h4 serve the
            // first six of those blocks, and the last three declare their own f.
            int g, h0, h1, h2, h3, h4;
            // temp2 holds the clicked row index and temp3 the clicked column index; every block
            // below compares against these two fields, so they must be set before any of them run.
            temp2 = this.dataGridView1.CurrentCell.RowIndex;
            temp3 = this.dataGridView1.CurrentCell.ColumnIndex;
            // Combines row and column into one index, for example row 3, column 4 gives 3*2+4-1 =
            // 9. The field i is reused as the loop variable of the gl loop further down, which
            // overwrites this value before the handler ends.
            i = temp2 * 2 + temp3 - 1;
            // The formula gives -1 only for row 0, column 0, since both indices are zero or more;
            // any other cell gives 0 or higher.
            if (i == -1)
            {
                // Clamps the index to 0, so the two arrays below are written at slot 0, which
                // requires both to have at least one element.
                i = 0;
                // Records the clicked position, here always row 0 and column 0, in slot 0 of
                // number1 and number2.
                number1[i] = temp2;
                number2[i] = temp3;
            }
            //传送方式下拉框
            #region
            for (int j = 0; j < 17; j++)
            {
                // Only rows whose column 1 text is non-empty get the combo-box editor. The check
                // calls ToString on the cell Value, so it expects column 1 of the clicked row to
                // hold a non-null value. The same check and the same read-only settings repeat 17
                // times per block with the same effect each time, because they do not depend on j.
                if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                {
                    // Marks columns 3 to 11 read-only so that clicking them does not open the
                    // grid's own text editor; the value is instead chosen through the overlaid
                    // combo box.
                    this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                    // Exactly one j in 0 to 16 can equal the row, so rows 0 to 16 open the editor
                    // here at most once, and rows 17 or higher never match in this first pass.
                    // Column 4 selects comboBox1.
                    if ((temp2 == j) && (temp3 == 4))
                    {
                        // Hides the other eight combo boxes, so at most one overlay is visible
                        // after a matching click, even if another column was edited before.
                        this.comboBox1.Visible = true;
                        this.comboBox2.Visible = false;
                        this.comboBox3.Visible = false;
                        this.comboBox4.Visible = false;
                        this.comboBox5.Visible = false;
                        this.comboBox6.Visible = false;
                        this.comboBox7.Visible = false;
                        this.comboBox8.Visible = false;
                        this.comboBox9.Visible = false;
                        // Preloads the combo box with the cell's current text, so the drop-down
                        // starts on the value already stored in the row.
                        comboBox1.Text = this.dataGridView1.Rows[temp2].Cells[4].Value.ToString();
                        // With the last argument false, the rectangle covers the whole cell even
                        // when part of it is scrolled out of view. The rectangle is in the grid's
                        // client coordinates.
                        Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                        // Shifts the cell's left edge by the grid's Location, which lines the
                        // combo box up with the cell when both controls sit in the same container.
                        comboBox1.Left = rect.Left + dataGridView1.Location.X;
                        // Same shift for the top edge, plus one pixel, so the combo box sits just
                        // inside the cell's upper border.
                        comboBox1.Top = rect.Top + dataGridView1.Location.Y + 1;
                        // Matches the combo box width to the column width, so the overlay covers
                        // the whole cell.
                        comboBox1.Width = rect.Width;
                        comboBox1.Height = rect.Height;
                        // Shows the combo box again after it has been moved and resized; it was
                        // already made visible at the start of this branch.
                        this.comboBox1.Visible = true;
                        // Moves focus into the combo box so the user can pick a value straight
                        // away.
                        comboBox1.Focus();
                    }
                }
            }
            #endregion
            //发射功率下拉框
            #region
            for (int j = 0; j < 17; j++)
            {
                // Same non-empty guard for the transmit-power block; an empty column 1 skips the
                // whole block.
                if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                {
                    // Repeats the read-only marking of columns 3 to 11, which already took effect
                    // in the previous block.
                    this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                    // Column 5 of rows 0 to 16 selects comboBox2. Because temp3 can equal only one
                    // column, at most one of the nine first-pass blocks shows a combo box on a
                    // given click.
                    if ((temp2 == j) && (temp3 == 5))
                    {
                        // Leaves only comboBox2 visible.
                        this.comboBox1.Visible = false;
                        this.comboBox2.Visible = true;
                        this.comboBox3.Visible = false;
                        this.comboBox4.Visible = false;
                        this.comboBox5.Visible = false;
                        this.comboBox6.Visible = false;
                        this.comboBox7.Visible = false;
                        this.comboBox8.Visible = false;
                        this.comboBox9.Visible = false;
                        // Loads comboBox2 with the text of column 5 from the clicked row.
                        comboBox2.Text = this.dataGridView1.Rows[temp2].Cells[5].Value.ToString();
                        // The rectangle comes from CurrentCell, which is the same cell as temp2
                        // and temp3, so the overlay lands on the clicked cell.
                        Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                        comboBox2.Left = rect.Left + dataGridView1.Location.X;
                        comboBox2.Top = rect.Top + dataGridView1.Location.Y + 1;
                        comboBox2.Width = rect.Width;
                        comboBox2.Height = rect.Height;
                        this.comboBox2.Visible = true;
                        // Gives keyboard focus to comboBox2.
                        comboBox2.Focus();
                    }
                }
            }
            #endregion
            //4FSK/2FSK下拉框
            #region
            for (int j = 0; j < 17; j++)
            {
                // Guard for the 4FSK/2FSK block; it works the same way as the two blocks above.
                if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                {
                    this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                    // Column 6 of rows 0 to 16 selects comboBox3.
                    if ((temp2 == j) && (temp3 == 6))
                    {
                        // Hides every combo box except comboBox3.
                        this.comboBox1.Visible = false;
                        this.comboBox2.Visible = false;
                        this.comboBox3.Visible = true;
                        this.comboBox4.Visible = false;
                        this.comboBox5.Visible = false;
                        this.comboBox6.Visible = false;
                        this.comboBox7.Visible = false;
                        this.comboBox8.Visible = false;
                        this.comboBox9.Visible = false;
                        // Copies the column 6 text into comboBox3.
                        comboBox3.Text = this.dataGridView1.Rows[temp2].Cells[6].Value.ToString();
                        // Places comboBox3 over the clicked cell the same way as the blocks above:
                        // grid offset added, top lowered by one pixel, size matched to the cell.
                        Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                        comboBox3.Left = rect.Left + dataGridView1.Location.X;
                        comboBox3.Top = rect.Top + dataGridView1.Location.Y + 1;
                        comboBox3.Width = rect.Width;
                        comboBox3.Height = rect.Height;
                        this.comboBox3.Visible = true;
                        // Gives keyboard focus to comboBox3.
                        comboBox3.Focus();
                    }
                }
            }
            #endregion
            //动作下拉框
            #region
            for (int j = 0; j < 17; j++)
            {
                // Guard for the action block.
                if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                {
                    this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                    // Column 7 of rows 0 to 16 selects comboBox4.
                    if ((temp2 == j) && (temp3 == 7))
                    {
                        // Leaves only comboBox4 visible.
                        this.comboBox1.Visible = false;
                        this.comboBox2.Visible = false;
                        this.comboBox3.Visible = false;
                        this.comboBox4.Visible = true;
                        this.comboBox5.Visible = false;
                        this.comboBox6.Visible = false;
                        this.comboBox7.Visible = false;
                        this.comboBox8.Visible = false;
                        this.comboBox9.Visible = false;
                        // Loads comboBox4 with the text of column 7.
                        comboBox4.Text = this.dataGridView1.Rows[temp2].Cells[7].Value.ToString();
                        Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                        comboBox4.Left = rect.Left + dataGridView1.Location.X;
                        comboBox4.Top = rect.Top + dataGridView1.Location.Y + 1;
                        comboBox4.Width = rect.Width;
                        comboBox4.Height = rect.Height;
                        this.comboBox4.Visible = true;
                        // Focuses comboBox4 once it has been placed over the cell.
                        comboBox4.Focus();
                    }
                }
            }
            #endregion
            //收信指示下拉框
            #region
            for (int j = 0; j < 17; j++)
            {
                // Guard for the receive-indication block.
                if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                {
                    this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                    // Column 8 of rows 0 to 16 selects comboBox5.
                    if ((temp2 == j) && (temp3 == 8))
                    {
                        // Hides every combo box except comboBox5.
                        this.comboBox1.Visible = false;
                        this.comboBox2.Visible = false;
                        this.comboBox3.Visible = false;
                        this.comboBox4.Visible = false;
                        this.comboBox5.Visible = true;
                        this.comboBox6.Visible = false;
                        this.comboBox7.Visible = false;
                        this.comboBox8.Visible = false;
                        this.comboBox9.Visible = false;
                        // Loads comboBox5 with the text of column 8.
                        comboBox5.Text = this.dataGridView1.Rows[temp2].Cells[8].Value.ToString();
                        Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                        comboBox5.Left = rect.Left + dataGridView1.Location.X;
                        comboBox5.Top = rect.Top + dataGridView1.Location.Y + 1;
                        comboBox5.Width = rect.Width;
                        comboBox5.Height = rect.Height;
                        this.comboBox5.Visible = true;
                        // Focuses comboBox5.
                        comboBox5.Focus();
                    }
                }
            }
            #endregion
            //ALC电平下拉框
            #region
            for (int j = 0; j < 17; j++)
            {
                // Guard for the ALC level block.
                if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                {
                    this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                    // Column 9 of rows 0 to 16 selects comboBox6.
                    if ((temp2 == j) && (temp3 == 9))
                    {
                        // Leaves only comboBox6 visible.
                        this.comboBox1.Visible = false;
                        this.comboBox2.Visible = false;
                        this.comboBox3.Visible = false;
                        this.comboBox4.Visible = false;
                        this.comboBox5.Visible = false;
                        this.comboBox6.Visible = true;
                        this.comboBox7.Visible = false;
                        this.comboBox8.Visible = false;
                        this.comboBox9.Visible = false;
                        // Loads comboBox6 with the text of column 9.
                        comboBox6.Text = this.dataGridView1.Rows[temp2].Cells[9].Value.ToString();
                        Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                        comboBox6.Left = rect.Left + dataGridView1.Location.X;
                        comboBox6.Top = rect.Top + dataGridView1.Location.Y + 1;
                        comboBox6.Width = rect.Width;
                        comboBox6.Height = rect.Height;
                        this.comboBox6.Visible = true;
                        // Focuses comboBox6.
                        comboBox6.Focus();
                    }
                }
            }
            #endregion
            //模板下拉框
            #region
            for (int j = 0; j < 17; j++)
            {
                // Guard for the template block. Column 3 is one of the columns made read-only, so
                // this combo box is the only way to change it from a click.
                if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                {
                    this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                    // Column 3 of rows 0 to 16 selects comboBox7, the first column in the
                    // read-only range.
                    if ((temp2 == j) && (temp3 == 3))
                    {
                        // comboBox7 is made visible first and the others hidden after; the order
                        // does not matter because all nine are set before anything is moved.
                        this.comboBox7.Visible = true;
                        this.comboBox1.Visible = false;
                        this.comboBox2.Visible = false;
                        this.comboBox3.Visible = false;
                        this.comboBox4.Visible = false;
                        this.comboBox5.Visible = false;
                        this.comboBox6.Visible = false;
                        this.comboBox8.Visible = false;
                        this.comboBox9.Visible = false;
                        // Loads comboBox7 with the text of column 3.
                        comboBox7.Text = this.dataGridView1.Rows[temp2].Cells[3].Value.ToString();
                        Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                        comboBox7.Left = rect.Left + dataGridView1.Location.X;
                        comboBox7.Top = rect.Top + dataGridView1.Location.Y + 1;
                        comboBox7.Width = rect.Width;
                        comboBox7.Height = rect.Height;
                        this.comboBox7.Visible = true;
                        // Focuses comboBox7.
                        comboBox7.Focus();
                    }
                }
            }
            #endregion
            //呼叫者ID
            #region
            for (int j = 0; j < 17; j++)
            {
                // Guard for the caller ID block.
                if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                {
                    this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                    // Column 10 of rows 0 to 16 selects comboBox8.
                    if ((temp2 == j) && (temp3 == 10))
                    {
                        // Leaves only comboBox8 visible.
                        this.comboBox7.Visible = false;
                        this.comboBox1.Visible = false;
                        this.comboBox2.Visible = false;
                        this.comboBox3.Visible = false;
                        this.comboBox4.Visible = false;
                        this.comboBox5.Visible = false;
                        this.comboBox6.Visible = false;
                        this.comboBox8.Visible = true;
                        this.comboBox9.Visible = false;
                        // Loads comboBox8 with the text of column 10.
                        comboBox8.Text = this.dataGridView1.Rows[temp2].Cells[10].Value.ToString();
                        Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                        comboBox8.Left = rect.Left + dataGridView1.Location.X;
                        comboBox8.Top = rect.Top + dataGridView1.Location.Y + 1;
                        comboBox8.Width = rect.Width;
                        comboBox8.Height = rect.Height;
                        this.comboBox8.Visible = true;
                        // Focuses comboBox8.
                        comboBox8.Focus();
                    }
                }
            }
            #endregion
            //信道间隔
            #region
            for (int j = 0; j < 17; j++)
            {
                // Guard for the channel-spacing block, the last of the first pass.
                if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                {
                    this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                    this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                    // Column 11, the last read-only column, selects comboBox9 for rows 0 to 16.
                    if ((temp2 == j) && (temp3 == 11))
                    {
                        // Leaves only comboBox9 visible.
                        this.comboBox7.Visible = false;
                        this.comboBox1.Visible = false;
                        this.comboBox2.Visible = false;
                        this.comboBox3.Visible = false;
                        this.comboBox4.Visible = false;
                        this.comboBox5.Visible = false;
                        this.comboBox6.Visible = false;
                        this.comboBox8.Visible = false;
                        this.comboBox9.Visible = true;
                        // Loads comboBox9 with the text of column 11.
                        comboBox9.Text = this.dataGridView1.Rows[temp2].Cells[11].Value.ToString();
                        Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                        comboBox9.Left = rect.Left + dataGridView1.Location.X;
                        comboBox9.Top = rect.Top + dataGridView1.Location.Y + 1;
                        comboBox9.Width = rect.Width;
                        comboBox9.Height = rect.Height;
                        this.comboBox9.Visible = true;
                        // Focuses comboBox9.
                        comboBox9.Focus();
                    }
                }
            }
            #endregion
            // Second pass. It scans 208 flag slots, so gl must have at least 208 elements. The
            // loop reuses the shared field i as its counter, so the earlier row-and-column index
            // is lost here, and i is 208 once the loop finishes normally.
            for (i = 0; i < 208; i++)
            {
                // Each index whose gl entry equals 1 opens a 17-row window starting at that index.
                // The nine blocks below repeat the first pass against that window instead of rows
                // 0 to 16.
                if (gl[i] == 1)
                {
                    //传送方式下拉框
                    #region
                    for (g = 0; g < 17; g++)
                    {
                        // Same non-empty column 1 guard as in the first pass, evaluated again for
                        // every flagged index and every counter value.
                        if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                        {
                            // Repeats the read-only marking of columns 3 to 11 for the clicked
                            // row; setting it again has no further effect.
                            this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                            // Matches when the row lies between i and i+16. For example, with
                            // gl[17] equal to 1, a click on row 20, column 4 gives 20-17 = 3,
                            // which matches g = 3. Several flagged indices can cover the same row,
                            // and each repeats the same show, load and place steps for the same
                            // cell.
                            if (((temp2 - i) == g) && (temp3 == 4))
                            {
                                // Column 4 inside a flagged window selects comboBox1 and hides the
                                // rest.
                                this.comboBox1.Visible = true;
                                this.comboBox2.Visible = false;
                                this.comboBox3.Visible = false;
                                this.comboBox4.Visible = false;
                                this.comboBox5.Visible = false;
                                this.comboBox6.Visible = false;
                                this.comboBox7.Visible = false;
                                this.comboBox8.Visible = false;
                                this.comboBox9.Visible = false;
                                // Reloads comboBox1 from column 4. If the first pass already
                                // matched, this repeats the same assignment with the same text.
                                comboBox1.Text = this.dataGridView1.Rows[temp2].Cells[4].Value.ToString();
                                // Positions comboBox1 over the current cell exactly as in the
                                // first pass.
                                Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                                comboBox1.Left = rect.Left + dataGridView1.Location.X;
                                comboBox1.Top = rect.Top + dataGridView1.Location.Y + 1;
                                comboBox1.Width = rect.Width;
                                comboBox1.Height = rect.Height;
                                this.comboBox1.Visible = true;
                                // Focuses comboBox1.
                                comboBox1.Focus();
                            }
                        }
                    }
                    #endregion
                    //发射功率下拉框
                    #region
                    for (h0 = 0; h0 < 17; h0++)
                    {
                        // Transmit-power block for the flagged window; it uses h0 as its counter.
                        if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                        {
                            this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                            // Matches column 5 when the row lies between i and i+16.
                            if (((temp2 - i) == h0) && (temp3 == 5))
                            {
                                // Leaves only comboBox2 visible.
                                this.comboBox1.Visible = false;
                                this.comboBox2.Visible = true;
                                this.comboBox3.Visible = false;
                                this.comboBox4.Visible = false;
                                this.comboBox5.Visible = false;
                                this.comboBox6.Visible = false;
                                this.comboBox7.Visible = false;
                                this.comboBox8.Visible = false;
                                this.comboBox9.Visible = false;
                                // Loads comboBox2 with the text of column 5.
                                comboBox2.Text = this.dataGridView1.Rows[temp2].Cells[5].Value.ToString();
                                Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                                comboBox2.Left = rect.Left + dataGridView1.Location.X;
                                comboBox2.Top = rect.Top + dataGridView1.Location.Y + 1;
                                comboBox2.Width = rect.Width;
                                comboBox2.Height = rect.Height;
                                this.comboBox2.Visible = true;
                                // Focuses comboBox2.
                                comboBox2.Focus();
                            }
                        }
                    }
                    #endregion
                    //4FSK/2FSK下拉框
                    #region
                    for (h1 = 0; h1 < 17; h1++)
                    {
                        // 4FSK/2FSK block for the flagged window; it uses h1 as its counter.
                        if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                        {
                            this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                            // Matches column 6 when the row lies between i and i+16.
                            if (((temp2 - i) == h1) && (temp3 == 6))
                            {
                                // Leaves only comboBox3 visible.
                                this.comboBox1.Visible = false;
                                this.comboBox2.Visible = false;
                                this.comboBox3.Visible = true;
                                this.comboBox4.Visible = false;
                                this.comboBox5.Visible = false;
                                this.comboBox6.Visible = false;
                                this.comboBox7.Visible = false;
                                this.comboBox8.Visible = false;
                                this.comboBox9.Visible = false;
                                // Loads comboBox3 with the text of column 6.
                                comboBox3.Text = this.dataGridView1.Rows[temp2].Cells[6].Value.ToString();
                                Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                                comboBox3.Left = rect.Left + dataGridView1.Location.X;
                                comboBox3.Top = rect.Top + dataGridView1.Location.Y + 1;
                                comboBox3.Width = rect.Width;
                                comboBox3.Height = rect.Height;
                                this.comboBox3.Visible = true;
                                // Focuses comboBox3.
                                comboBox3.Focus();
                            }
                        }
                    }
                    #endregion
                    //动作下拉框
                    #region
                    for (h2 = 0; h2 < 17; h2++)
                    {
                        // Action block for the flagged window; it uses h2 as its counter.
                        if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                        {
                            this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                            // Matches column 7 when the row lies between i and i+16; a row below i
                            // gives a negative difference and never matches.
                            if (((temp2 - i) == h2) && (temp3 == 7))
                            {
                                // Leaves only comboBox4 visible.
                                this.comboBox1.Visible = false;
                                this.comboBox2.Visible = false;
                                this.comboBox3.Visible = false;
                                this.comboBox4.Visible = true;
                                this.comboBox5.Visible = false;
                                this.comboBox6.Visible = false;
                                this.comboBox7.Visible = false;
                                this.comboBox8.Visible = false;
                                this.comboBox9.Visible = false;
                                // Loads comboBox4 with the text of column 7.
                                comboBox4.Text = this.dataGridView1.Rows[temp2].Cells[7].Value.ToString();
                                Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                                comboBox4.Left = rect.Left + dataGridView1.Location.X;
                                comboBox4.Top = rect.Top + dataGridView1.Location.Y + 1;
                                comboBox4.Width = rect.Width;
                                comboBox4.Height = rect.Height;
                                this.comboBox4.Visible = true;
                                // Focuses comboBox4.
                                comboBox4.Focus();
                            }
                        }
                    }
                    #endregion
                    //收信指示下拉框
                    #region
                    for (h3 = 0; h3 < 17; h3++)
                    {
                        // Receive-indication block for the flagged window; it uses h3 as its
                        // counter.
                        if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                        {
                            this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                            // Matches column 8 when the row lies between i and i+16.
                            if (((temp2 - i) == h3) && (temp3 == 8))
                            {
                                // Leaves only comboBox5 visible.
                                this.comboBox1.Visible = false;
                                this.comboBox2.Visible = false;
                                this.comboBox3.Visible = false;
                                this.comboBox4.Visible = false;
                                this.comboBox5.Visible = true;
                                this.comboBox6.Visible = false;
                                this.comboBox7.Visible = false;
                                this.comboBox8.Visible = false;
                                this.comboBox9.Visible = false;
                                // Loads comboBox5 with the text of column 8.
                                comboBox5.Text = this.dataGridView1.Rows[temp2].Cells[8].Value.ToString();
                                Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                                comboBox5.Left = rect.Left + dataGridView1.Location.X;
                                comboBox5.Top = rect.Top + dataGridView1.Location.Y + 1;
                                comboBox5.Width = rect.Width;
                                comboBox5.Height = rect.Height;
                                this.comboBox5.Visible = true;
                                // Focuses comboBox5.
                                comboBox5.Focus();
                            }
                        }
                    }
                    #endregion
                    //ALC电平下拉框
                    #region
                    for (h4 = 0; h4 < 17; h4++)
                    {
                        // ALC level block for the flagged window; it uses h4 as its counter.
                        if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                        {
                            this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                            // Matches column 9 when the row lies between i and i+16.
                            if (((temp2 - i) == h4) && (temp3 == 9))
                            {
                                // Leaves only comboBox6 visible.
                                this.comboBox1.Visible = false;
                                this.comboBox2.Visible = false;
                                this.comboBox3.Visible = false;
                                this.comboBox4.Visible = false;
                                this.comboBox5.Visible = false;
                                this.comboBox6.Visible = true;
                                this.comboBox7.Visible = false;
                                this.comboBox8.Visible = false;
                                this.comboBox9.Visible = false;
                                // Loads comboBox6 with the text of column 9.
                                comboBox6.Text = this.dataGridView1.Rows[temp2].Cells[9].Value.ToString();
                                Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                                comboBox6.Left = rect.Left + dataGridView1.Location.X;
                                comboBox6.Top = rect.Top + dataGridView1.Location.Y + 1;
                                comboBox6.Width = rect.Width;
                                comboBox6.Height = rect.Height;
                                this.comboBox6.Visible = true;
                                // Focuses comboBox6.
                                comboBox6.Focus();
                            }
                        }
                    }
                    #endregion
                    //模板下拉框
                    #region
                    for (int f = 0; f < 17; f++)
                    {
                        // Template block for the flagged window; from here on, each block declares
                        // its own loop variable f.
                        if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                        {
                            this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                            // Matches column 3 when the row lies between i and i+16, for example
                            // flagged index 34 covers rows 34 to 50.
                            if (((temp2 - i) == f) && (temp3 == 3))
                            {
                                // Leaves only comboBox7 visible.
                                this.comboBox7.Visible = true;
                                this.comboBox1.Visible = false;
                                this.comboBox2.Visible = false;
                                this.comboBox3.Visible = false;
                                this.comboBox4.Visible = false;
                                this.comboBox5.Visible = false;
                                this.comboBox6.Visible = false;
                                this.comboBox8.Visible = false;
                                this.comboBox9.Visible = false;
                                // Loads comboBox7 with the text of column 3.
                                comboBox7.Text = this.dataGridView1.Rows[temp2].Cells[3].Value.ToString();
                                Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                                comboBox7.Left = rect.Left + dataGridView1.Location.X;
                                comboBox7.Top = rect.Top + dataGridView1.Location.Y + 1;
                                comboBox7.Width = rect.Width;
                                comboBox7.Height = rect.Height;
                                this.comboBox7.Visible = true;
                                // Focuses comboBox7.
                                comboBox7.Focus();
                            }
                        }
                    }
                    #endregion
                    //呼叫ID下拉框
                    #region
                    for (int f = 0; f < 17; f++)
                    {
                        // Caller ID block for the flagged window.
                        if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                        {
                            this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                            // Matches column 10 when the row lies between i and i+16.
                            if (((temp2 - i) == f) && (temp3 == 10))
                            {
                                // Leaves only comboBox8 visible.
                                this.comboBox7.Visible = false;
                                this.comboBox1.Visible = false;
                                this.comboBox2.Visible = false;
                                this.comboBox3.Visible = false;
                                this.comboBox4.Visible = false;
                                this.comboBox5.Visible = false;
                                this.comboBox6.Visible = false;
                                this.comboBox8.Visible = true;
                                this.comboBox9.Visible = false;
                                // Loads comboBox8 with the text of column 10.
                                comboBox8.Text = this.dataGridView1.Rows[temp2].Cells[10].Value.ToString();
                                Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                                comboBox8.Left = rect.Left + dataGridView1.Location.X;
                                comboBox8.Top = rect.Top + dataGridView1.Location.Y + 1;
                                comboBox8.Width = rect.Width;
                                comboBox8.Height = rect.Height;
                                this.comboBox8.Visible = true;
                                // Focuses comboBox8.
                                comboBox8.Focus();
                            }
                        }
                    }
                    #endregion
                    //信道间隔
                    #region
                    for (int f = 0; f < 17; f++)
                    {
                        // Channel-spacing block for the flagged window, the last check made for
                        // each flagged index.
                        if (this.dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "")
                        {
                            this.dataGridView1.Rows[temp2].Cells[3].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
                            this.dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
                            // Matches column 11 when the row lies between i and i+16. A row
                            // reached by no flagged window and not in 0 to 16 gets no combo box
                            // from any block.
                            if (((temp2 - i) == f) && (temp3 == 11))
                            {
                                // Leaves only comboBox9 visible.
                                this.comboBox7.Visible = false;
                                this.comboBox1.Visible = false;
                                this.comboBox2.Visible = false;
                                this.comboBox3.Visible = false;
                                this.comboBox4.Visible = false;
                                this.comboBox5.Visible = false;
                                this.comboBox6.Visible = false;
                                this.comboBox8.Visible = false;
                                this.comboBox9.Visible = true;
                                // Loads comboBox9 with the text of column 11.
                                comboBox9.Text = this.dataGridView1.Rows[temp2].Cells[11].Value.ToString();
                                // Places comboBox9 over the current cell with the same offsets and
                                // size as every other block.
                                Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                                comboBox9.Left = rect.Left + dataGridView1.Location.X;
                                comboBox9.Top = rect.Top + dataGridView1.Location.Y + 1;
                                comboBox9.Width = rect.Width;
                                comboBox9.Height = rect.Height;
                                this.comboBox9.Visible = true;
                                // Focuses comboBox9; if a later flagged index also covers this
                                // row, the same steps run again.
                                comboBox9.Focus();
                            }
                        }
                    }
                    #endregion
                }
            }
        }
        #endregion
    }
}
