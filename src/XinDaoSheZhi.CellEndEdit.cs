/*
 * Validates one edited cell of a channel grid, records it, and writes the channel-use flags back
 * to the settings file. The handler first reloads the file into Frm_Main.WriteDataBuf. It then
 * makes one pass over the cell at row temp2 and column temp3: an emptied cell blanks the row and
 * frees the channel, while a value in columns 0 to 2 is parsed and padded to seven decimals.
 * Columns 1 and 2 are also checked against the DTMF receive or transmit bounds, and accepted
 * values are copied into the number, number1 and number2 slot arrays. A row that still has a
 * receive frequency is then marked in use in BZ and ChannelFree and passed to xiaoyan and Storage.
 * Every break out of the pass falls through to the end, which packs the 100 ChannelFree flags into
 * two buffer entries and saves the whole buffer to the same path.
 */
using System.Windows.Forms;

namespace SetMDIForm
{
    public partial class 信道设置 : System.Windows.Forms.Form
    {
		/// <summary>
		/// Works on the cell named by the fields temp2 (row) and temp3 (column); sender and e are
		/// never read, so those fields must already hold the edited cell before this runs. Columns
		/// 0 to 2 are parsed and recorded. Columns 3 to 11 only lead to the row being marked and
		/// stored, and only when its receive frequency is filled.
		/// </summary>
		public void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
            // The buffer is rebuilt from disk on every call, so the six characters carried over at
            // the end come from the file as it is now. Splitting on '\r' alone leaves any '\n' of
            // a CRLF pair at the start of the next element, which matches the leading "\n" written
            // back into entries 18 and 20.
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
			//判断行列数，判断输入的值是否正确，判断是否存储
			for (int i = 0; i < 1; i++)
			{
				// Only column 0 and the two frequency columns are parsed and checked. An edit in
				// columns 3 to 11 goes straight to the receive-frequency test that comes before
				// the marking loop.
				if (temp3 < 3)
				{
					// A null value means the cell was emptied. The row is then blanked and freed,
					// and the break skips parsing, recording and storage.
					if (dataGridView1.Rows[temp2].Cells[temp3].Value == null)
					{
						dataGridView1.Rows[temp2].Cells[temp3].Value = ("");
						if (temp3 < 3)
						{
							// Columns 1 to 11 are all cleared, whichever of columns 0 to 2 was
							// emptied. Column 0 keeps its value unless it was the cell that was
							// emptied.
							dataGridView1.Rows[temp2].Cells[1].Value = ("");
							dataGridView1.Rows[temp2].Cells[2].Value = ("");
							dataGridView1.Rows[temp2].Cells[3].Value = ("");
							dataGridView1.Rows[temp2].Cells[4].Value = ("");
							dataGridView1.Rows[temp2].Cells[5].Value = ("");
							dataGridView1.Rows[temp2].Cells[6].Value = ("");
							dataGridView1.Rows[temp2].Cells[7].Value = ("");
							dataGridView1.Rows[temp2].Cells[8].Value = ("");
							dataGridView1.Rows[temp2].Cells[9].Value = ("");
							dataGridView1.Rows[temp2].Cells[10].Value = ("");
							dataGridView1.Rows[temp2].Cells[11].Value = ("");
							if (temp3 == 1)
							{
								// Clearing a frequency clears both slots of the row. For row 3
								// these are number[6] and number[7]. Only the text in number is
								// cleared; number1 and number2 keep their old row and column
								// entries.
								number[temp2 * 2 + temp3 - 1] = ("");
								number[temp2 * 2 + temp3 - 1 + 1] = ("");
								// Columns 2 and 4 to 11 become read-only, while columns 1 and 3
								// stay editable. Column 2 is made editable again only when a later
								// edit leaves column 1 filled and column 2 empty.
								dataGridView1.Rows[temp2].Cells[2].ReadOnly = true;
								dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
								dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
								dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
								dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
								dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
								dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
								dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
								dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
							}
							if (temp3 == 2)
							{
								// For column 2, temp2 * 2 + 2 - 2 is again 2 * row, so the same
								// two slots are cleared as in the column 1 branch.
								number[temp2 * 2 + temp3 - 2] = ("");
								number[temp2 * 2 + temp3 - 2 + 1] = ("");
								dataGridView1.Rows[temp2].Cells[2].ReadOnly = true;
								dataGridView1.Rows[temp2].Cells[4].ReadOnly = true;
								dataGridView1.Rows[temp2].Cells[5].ReadOnly = true;
								dataGridView1.Rows[temp2].Cells[6].ReadOnly = true;
								dataGridView1.Rows[temp2].Cells[7].ReadOnly = true;
								dataGridView1.Rows[temp2].Cells[8].ReadOnly = true;
								dataGridView1.Rows[temp2].Cells[9].ReadOnly = true;
								dataGridView1.Rows[temp2].Cells[10].ReadOnly = true;
								dataGridView1.Rows[temp2].Cells[11].ReadOnly = true;
							}
							// Sets this row's ChannelFree to "1", the value packed below for an
							// unused channel. Rows above 99 get no flag.
							for (int i1 = 0; i1 < 100; i1++)
							{
								if (temp2 == i1)
								{
									ChannelFree[i1] = ("1");
								}

							}
							// BZ goes back to 0 for this row, the reverse of the 1 it gets when
							// the row is stored in the marking loop.
							for (int i1 = 0; i1 < 100; i1++)
							{
								if (temp2 == i1)
								{
									BZ[i1] = 0;
								}

							}

						}
						// Leaves the pass without storing the row. The packing at the end still
						// runs, so the "1" just set in ChannelFree reaches the file. If column 0
						// was the emptied cell, the row is still freed even though neither
						// frequency slot changed.
						break;
					}
					// flag records whether a decimal separator or a dot-only string was found. It
					// decides between padding the fraction and appending ".0000000". double_result
					// keeps the parsed value for the range checks.
					bool flag = false;
					double double_result = 0;

					//更改字符
					temp1 = dataGridView1.Rows[temp2].Cells[temp3].Value.ToString();
					// An empty but non-null cell, such as one cleared by an earlier rejection,
					// gets no slot, no range check and no storage, though the file is still
					// rewritten at the end.
					if (temp1 == "")
					{
						break;
					}
					try
					{
						// DoubleDataChgPro rewrites the text before it is parsed, and temp1 keeps
						// that rewritten form, which is what gets padded and stored. double.Parse
						// follows the current culture and throws on non-numeric or out-of-range
						// text, which sends control to the catch.
						temp1 = DoubleDataChgPro(temp1);
						double_result = double.Parse(temp1);
					}
					catch
					{
						// Language is 1 for English and 0 for Chinese. If
						// it holds any other value, neither branch runs and the code carries on
						// with double_result still 0.
						if (Frm_Main.Language == 1)
						{
							// MessageBox.Show waits until the user closes the box, so the cell is
							// cleared only afterwards.
							MessageBox.Show("The input data is wrong, please input again");
							// The cell is cleared and this cell's slot, if it has one, receives the
							// row's column 1 text. The break then skips the range check and storage.
							dataGridView1.Rows[temp2].Cells[temp3].Value = ("");
							// Column 1's Value must be non-null here. A null makes ToString throw
							// from inside the catch, which ends the handler before the save.
							temp1 = dataGridView1.Rows[temp2].Cells[1].Value.ToString();
							if (temp3 != 0)
							{
								// For column 2 this is the row's transmit slot, and it receives
								// column 1's text rather than a cleared value. For example, a bad
								// entry in row 0, column 2 sets number[1] to column 1's text, with
								// number1[1] = 0 and number2[1] = 2.
								number[temp2 * 2 + temp3 - 1] = temp1;
								number1[temp2 * 2 + temp3 - 1] = temp2;
								number2[temp2 * 2 + temp3 - 1] = temp3;
							}
							break;
						}
						if (Frm_Main.Language == 0)
						{
							// Same handling as the English branch, with the message in Chinese.
							MessageBox.Show("您输入的数据有误,请重新输入");
							dataGridView1.Rows[temp2].Cells[temp3].Value = ("");
							temp1 = dataGridView1.Rows[temp2].Cells[1].Value.ToString();
							if (temp3 != 0)
							{
								number[temp2 * 2 + temp3 - 1] = temp1;
								number1[temp2 * 2 + temp3 - 1] = temp2;
								number2[temp2 * 2 + temp3 - 1] = temp3;
							}
							break;
						}

					}
					//如果输入的全为小数点或逗号
					if (temp1 == "." || temp1 == ".." || temp1 == "..." || temp1 == "...." || temp1 == "....."
								   || temp1 == "......" | temp1 == "......." || temp1 == "........" || temp1 == "........."
								   || temp1 == ".........." || temp1 == "..........." || temp1 == " ..........")
					{
						flag = true;
					}
					else
					{
						//如果输入的数据中存在小数点/逗号,则记下来,以便判断位数
						for (int i1 = 0; i1 < temp1.Length; i1++)
						{
							// Each '.' or ',' pads temp1 with zeros until seven characters follow
							// it. Example: "145.5" has its dot at index 3 of 5 characters, so
							// jishu is 2 and six zeros are added, giving "145.5000000". With seven
							// or more decimals, jishu is 8 or more, nothing is added and the cell
							// is not rewritten.
							if (temp1.Substring(i1, 1) == "." || temp1.Substring(i1, 1) == ",")
							{
								flag = true;
								int jishu = temp1.Length - i1;    //算出位数
								for (int j = jishu; j < 8; j++)  //补0
								{
									temp1 = temp1 + "0";
									// The cell is written once for each added zero, so the last
									// write leaves the fully padded text.
									dataGridView1.Rows[temp2].Cells[temp3].Value = temp1;   //输出补0后的值
								}
							}
						}

						if (!flag)
						{
							// Text with no separator gets seven zero decimals, so "145" becomes
							// "145.0000000" and both paths end with seven digits after the
							// separator.
							temp1 = temp1 + ".0000000";
							dataGridView1.Rows[temp2].Cells[temp3].Value = temp1;   //输出补0后的值
						}

					}
					//判断接收范围和发射范围
					if (dataGridView1.Rows[temp2].Cells[temp3].Value != null)
					{
						//如果temp3=1的话，判断频率在不在范围
						if (temp3 == 1)
						{

							// Column 1 is checked against the receive bounds, with both ends
							// included. The bounds are parsed with int.Parse on every check, so
							// they must be whole-number strings. With bounds "100" and "200",
							// 200.0000000 passes and 200.0000001 is rejected.
							if (double_result >= int.Parse(DTMF.RXLowerFrequency) && double_result <= int.Parse(DTMF.RXUpperFrequency))
							{

							}
							else
							{
								if (Frm_Main.Language == 0)
								{
									// On rejection the cell and temp1 are emptied, and the break
									// leaves before any slot is written, so the row's slots keep
									// their earlier values.
									dataGridView1.Rows[temp2].Cells[temp3].Value = ("");
									temp1 = "";
									// The message shows both bounds exactly as their stored
									// strings.
									MessageBox.Show("当前频率超出范围，请重新输入！" + DTMF.RXLowerFrequency + "<=频率<=" + DTMF.RXUpperFrequency);
									break;
								}
								// If Language is neither 0 nor 1, no branch breaks, and the
								// out-of-range value goes on to be recorded in its slot.
								if (Frm_Main.Language == 1)
								{
									dataGridView1.Rows[temp2].Cells[temp3].Value = ("");
									temp1 = "";
									MessageBox.Show("Beyond the scope of the current frequency, please input again! " + DTMF.RXLowerFrequency + "< = frequency < =" + DTMF.RXUpperFrequency);
									break;
								}

							}


						}
						if (temp3 == 2)
						{
							// Column 2 is checked against the transmit bounds, with the same
							// inclusive test, the same int parsing and the same rejection path.
							if (double_result >= int.Parse(DTMF.TXLowerFrequency) && double_result <= int.Parse(DTMF.TXUpperFrequency))
							{

							}
							else
							{
								if (Frm_Main.Language == 0)
								{
									dataGridView1.Rows[temp2].Cells[temp3].Value = ("");
									temp1 = "";
									MessageBox.Show("当前频率超出范围，请重新输入！" + DTMF.TXLowerFrequency + "<=频率<=" + DTMF.TXUpperFrequency);
									break;
								}
								if (Frm_Main.Language == 1)
								{
									dataGridView1.Rows[temp2].Cells[temp3].Value = ("");
									temp1 = "";
									MessageBox.Show("Beyond the scope of the current frequency, please input again! " + DTMF.TXLowerFrequency + "< = frequency < =" + DTMF.TXUpperFrequency);
									break;
								}


							}
						}

					}
					// Reached with an accepted value in columns 0 to 2. When column 2 is empty and
					// column 1 holds text, the row is set up as a new channel: the transmit
					// frequency copies the receive one and every option cell gets a default. A
					// null Value in column 2 or column 1 makes its ToString call throw a
					// NullReferenceException.
					if (dataGridView1.Rows[temp2].Cells[2].Value.ToString() == "" || dataGridView1.Rows[temp2].Cells[2].Value.ToString() == null)
					{
						if (dataGridView1.Rows[temp2].Cells[1].Value.ToString() != "" && dataGridView1.Rows[temp2].Cells[1].Value.ToString() != null)
						{

							// Undoes the read-only state set when the row was cleared, so the
							// copied transmit frequency can be edited.
							dataGridView1.Rows[temp2].Cells[2].ReadOnly = false;
							//载入temp3=1时当前dgv的dataGridView1.Rows[temp2].Cells[2].Value数据
							dataGridView1.Rows[temp2].Cells[2].Value = dataGridView1.Rows[temp2].Cells[1].Value;
							// Each index must exist in that combo box's item list, because setting
							// SelectedIndex outside the list throws an
							// ArgumentOutOfRangeException.
							comboBox1.SelectedIndex = 1;//无亚音
							comboBox7.SelectedIndex = 1;//FM
							comboBox2.SelectedIndex = 2;
							comboBox3.SelectedIndex = 0;//低功率
							comboBox4.SelectedIndex = 0;//窄带
							comboBox5.SelectedIndex = 0;//TX关
							comboBox6.SelectedIndex = 1;//FM接收
							comboBox8.SelectedIndex = 0;//禁启动
							comboBox9.SelectedIndex = 2;
							// Each cell takes the Text of the item just selected. comboBox7 fills
							// column 3, comboBox1 fills column 4, and comboBox2, 3, 4, 5, 6, 8 and
							// 9 fill columns 5 to 11 in that order.
							dataGridView1.Rows[temp2].Cells[4].Value = comboBox1.Text;
							dataGridView1.Rows[temp2].Cells[3].Value = comboBox7.Text;
							dataGridView1.Rows[temp2].Cells[5].Value = comboBox2.Text;
							dataGridView1.Rows[temp2].Cells[6].Value = comboBox3.Text;
							dataGridView1.Rows[temp2].Cells[7].Value = comboBox4.Text;
							dataGridView1.Rows[temp2].Cells[8].Value = comboBox5.Text;
							dataGridView1.Rows[temp2].Cells[9].Value = comboBox6.Text;
							dataGridView1.Rows[temp2].Cells[10].Value = comboBox8.Text;
							dataGridView1.Rows[temp2].Cells[11].Value = comboBox9.Text;
							// The copied value goes into the slot after the edited one, and
							// number2 records that slot's column. Editing column 1 of row 4 gives
							// result1 = 8, so slot 9, the transmit slot, gets the same padded text
							// with number2 = 2. Editing column 0 of row 4 gives result1 = 7, so
							// slot 8, the receive slot, gets column 0's text with number2 = 1.
							int result1 = temp3 - 1 + temp2 * 2;
							number[result1 + 1] = temp1;
							number1[result1 + 1] = temp2;
							number2[result1 + 1] = temp3 + 1;
						}

					}
					// The slot for the edited cell is 2 * row + column - 1, so each row owns two
					// slots, receive even and transmit odd. Column 0 owns no slot and is skipped.
					// number, number1 and number2 stay aligned by this slot index.
					int result2 = temp3 - 1 + temp2 * 2;
					if (temp3 == 0)
					{
					}
					else
					{
						// Example: row 3, column 2 gives slot 3 * 2 + 2 - 1 = 7, which holds the
						// padded text, row 3 and column 2. This runs after the copy above, so
						// editing column 1 fills both of the row's slots.
						number[result2] = temp1;
						number1[result2] = temp2;
						number2[result2] = temp3;
					}
				}
				// A row with no receive frequency is not marked or stored.
				if (dataGridView1.Rows[temp2].Cells[1].Value.ToString() == "")
				{
					// Leaves before the row is marked or stored. The packing and save at the end
					// still run, with this row's ChannelFree entry unchanged.
					break;
				}

				//把下表为temp2的BZ赋为1  
				for (int i1 = 0; i1 < 100; i1++)
				{
					// The switch body acts only when i1 equals temp2, so each edit marks and
					// stores exactly one row, and only rows 0 to 99. This also runs for edits in
					// the option columns of a row with a receive frequency, which skip all the
					// checks above.
					switch (temp2)
					{
						// Cases 0 to 99 each apply the same body to the row whose number matches
						// the case. With no default label, a temp2 of 100 or more matches no case
						// on any pass, so BZ, ChannelFree and Storage are never touched for such a
						// row.
						case 0:
							if (temp2 == i1)
							{
								// BZ set to 1 and ChannelFree set to "0" mark the channel as in
								// use. Both frequency cells are passed to xiaoyan before Storage,
								// and either call throws if that cell's value is null.
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								// Here i1 equals temp2, so both calls act on the edited row. The
								// third argument is the column the text came from, and column 1 is
								// passed before column 2. Both calls come before Storage(i1).
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							// This break ends only the switch. The for loop still runs on to i1 =
							// 99, but no later pass matches temp2, so each call stores at most one
							// row.
							break;
						// Cases 1 to 99 repeat case 0. Some write their first two statements on
						// one line, but every case does the same work.
						case 1:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 2:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 3:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 4:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 5:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 6:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 7:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 8:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 9:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 10:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 11:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 12:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 13:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 14:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 15:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 16:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 17:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 18:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 19:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 20:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 21:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 22:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 23:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 24:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 25:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 26:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 27:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 28:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 29:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 30:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 31:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 32:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 33:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 34:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 35:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 36:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 37:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 38:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 39:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 40:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 41:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 42:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 43:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 44:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 45:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 46:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 47:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 48:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 49:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 50:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 51:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 52:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 53:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 54:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 55:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 56:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 57:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 58:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 59:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 60:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 61:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 62:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 63:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 64:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 65:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 66:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 67:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 68:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 69:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 70:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 71:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 72:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 73:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 74:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 75:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 76:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 77:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 78:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 79:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 80:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 81:
							if (temp2 == i1)
							{
								BZ[i1] = 1;ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 82:
							if (temp2 == i1)
							{
								// From this case onward, the two flag assignments are written on
								// separate lines again, with the same effect as the cases above.
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 83:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 84:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 85:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 86:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 87:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 88:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 89:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 90:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 91:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 92:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 93:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 94:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 95:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 96:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 97:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						case 98:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
						// Row 99 is the last row that can be marked, and ChannelFree[99] is the
						// highest flag taken into the final packed byte.
						case 99:
							if (temp2 == i1)
							{
								BZ[i1] = 1;
								ChannelFree[i1] = ("0");
								xiaoyan(dataGridView1.Rows[i1].Cells[1].Value.ToString(), i1, 1);
								xiaoyan(dataGridView1.Rows[i1].Cells[2].Value.ToString(), i1, 2);
								Storage(i1);
							}
							break;
					}


				}
			}

            // Packs the 100 channel flags into 13 bytes, eight channels per byte, with the lowest
            // channel as the rightmost character. For example, if only channel 0 of the first
            // group is "0", that group reads "11111110". The last byte holds only channels 96 to
            // 99, so its upper four characters are fixed at "1111". Each ChannelFree entry must be
            // exactly one "0" or "1" character, because a null or longer entry changes the length
            // of its eight-character group. The six characters at index 33 of line 18 are carried
            // over unchanged. They are read here, before line 18 is overwritten, and Substring
            // throws if that line is shorter than 39 characters.
            string result = Class1.ConvertString(ChannelFree[7] + ChannelFree[6] + ChannelFree[5] + ChannelFree[4]
                  + ChannelFree[3] + ChannelFree[2] + ChannelFree[1] + ChannelFree[0], 2, 16) + Class1.ConvertString(ChannelFree[15] + ChannelFree[14] + ChannelFree[13] + ChannelFree[12]
                  + ChannelFree[11] + ChannelFree[10] + ChannelFree[9] + ChannelFree[8], 2, 16) + Class1.ConvertString(ChannelFree[23] + ChannelFree[22] + ChannelFree[21] + ChannelFree[20]
                  + ChannelFree[19] + ChannelFree[18] + ChannelFree[17] + ChannelFree[16], 2, 16) + Class1.ConvertString(ChannelFree[31] + ChannelFree[30] + ChannelFree[29] + ChannelFree[28]
                  + ChannelFree[27] + ChannelFree[26] + ChannelFree[25] + ChannelFree[24], 2, 16) + Class1.ConvertString(ChannelFree[39] + ChannelFree[38] + ChannelFree[37] + ChannelFree[36]
                  + ChannelFree[35] + ChannelFree[34] + ChannelFree[33] + ChannelFree[32], 2, 16) + Class1.ConvertString(ChannelFree[47] + ChannelFree[46] + ChannelFree[45] + ChannelFree[44]
                  + ChannelFree[43] + ChannelFree[42] + ChannelFree[41] + ChannelFree[40], 2, 16) + Class1.ConvertString(ChannelFree[55] + ChannelFree[54] + ChannelFree[53] + ChannelFree[52]
                  + ChannelFree[51] + ChannelFree[50] + ChannelFree[49] + ChannelFree[48], 2, 16) + Class1.ConvertString(ChannelFree[63] + ChannelFree[62] + ChannelFree[61] + ChannelFree[60]
                  + ChannelFree[59] + ChannelFree[58] + ChannelFree[57] + ChannelFree[56], 2, 16) + Class1.ConvertString(ChannelFree[71] + ChannelFree[70] + ChannelFree[69] + ChannelFree[68]
                  + ChannelFree[67] + ChannelFree[66] + ChannelFree[65] + ChannelFree[64], 2, 16) + Class1.ConvertString(ChannelFree[79] + ChannelFree[78] + ChannelFree[77] + ChannelFree[76]
                  + ChannelFree[75] + ChannelFree[74] + ChannelFree[73] + ChannelFree[72], 2, 16) + Class1.ConvertString(ChannelFree[87] + ChannelFree[86] + ChannelFree[85] + ChannelFree[84]
                  + ChannelFree[83] + ChannelFree[82] + ChannelFree[81] + ChannelFree[80], 2, 16) + Class1.ConvertString(ChannelFree[95] + ChannelFree[94] + ChannelFree[93] + ChannelFree[92]
                  + ChannelFree[91] + ChannelFree[90] + ChannelFree[89] + ChannelFree[88], 2, 16) + Class1.ConvertString("1111" + ChannelFree[99] + ChannelFree[98] + ChannelFree[97] + ChannelFree[96], 2, 16)+ Frm_Main.WriteDataBuf[18].Substring(33,6);
			// Buffer entries 18 and 20 receive the same packed flags and carried-over tail, behind
			// different six-character prefixes and the leading "\n" each element keeps after the
			// split.
			Frm_Main.WriteDataBuf[18] = "\n010010" + result;
			Frm_Main.WriteDataBuf[20] = "\n012010" + result;
			// Writes the whole buffer back to the path it was read from. This runs on every call
			// that gets here without an exception, including calls that rejected the input or
			// stored no row, so the file always reflects the current ChannelFree flags.
			Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
		}
    }
}
