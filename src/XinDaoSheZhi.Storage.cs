using System;
using System.Windows.Forms;

namespace SetMDIForm
{
   public partial class 信道设置 : Form
    {
        public void Storage(int i)
        {
            // Each of these locals holds one two-character field at a time: first as hex, then as
            // an eight-digit binary string while it is edited, then as hex again. modeHex and
            // extraHex are also reused to hold whole rebuilt lines. flagsHex and bandHex can carry
            // a byte built in an earlier step into the digital-code splices further down.
            string flagsHex = null;
            string modeHex = null;
            string bandHex = null;
            string powerHex = null;
            string toneTypeHex = null;
            string rxAnalogHex = null;
            string rxDigitalHex = null;
            string rxIndexHex = null;
            string rxCodeHex = null;
            string toneFlagHex = null;
            string txAnalogHex = null;
            string txDigitalHex = null;
            string txIndexHex = null;
            string txCodeHex = null;
            string scanHex = null;
            string extraHex = null;

            string fileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = fileText.Split('\r');



            // The first grid value is multiplied by 10000 and cut to its first seven characters,
            // so 438.5 becomes 4385000. A product shorter than seven characters, such as 500000
            // from 50.0, makes Substring throw. This step therefore needs values of at least 100.
            l[i] = dataGridView1.Rows[temp2].Cells[1].Value.ToString();
            l[i] = (Convert.ToDouble(l[i]) * 10000).ToString();
            l[i] = l[i].Substring(0, 7);
            l[i] = Class1.Bu0(l[i], 8);

            // The second grid value is scaled and cut the same way. It is then compared with the
            // first value and replaced by their difference, or by zeros when the two are equal.
            l[i + 1] = dataGridView1.Rows[temp2].Cells[2].Value.ToString();
            l[i + 1] = (Convert.ToDouble(l[i + 1]) * 10000).ToString();

            l[i + 1] = l[i + 1].Substring(0, 7);
            l[i + 1] = Class1.Bu0(l[i + 1], 8);


            // The second field is stored as a magnitude plus a direction. Equal values give
            // 00000000 with direction digits 00. A larger first value gives first − second with
            // 10, and a smaller one gives second − first with 11. The direction occupies the last
            // two binary digits of the byte at characters 27–28.
            if (Convert.ToDouble(l[i]) == Convert.ToDouble(l[i + 1]))
            {
                l[i + 1] = "00000000";
                // The byte at 27–28 is read as hex, expanded to eight binary digits, and has
                // digits 6–7 replaced. It is then converted back to hex before the splice.
                flagsHex = Frm_Main.WriteDataBuf[514 + i * 2].Substring(27, 2);
                flagsHex = Class1.ConvertString(flagsHex, 16, 2);
                flagsHex = Class1.Bu0(flagsHex, 8);
                flagsHex = flagsHex.Substring(0, 6) + "00";
                flagsHex = Class1.ConvertString(flagsHex, 2, 16);
                // The line is rebuilt from the prefix (0–6), the first value (7–14), the second
                // field (15–22), the kept characters 23–26, the new byte (27–28) and the kept
                // characters 29–38. Every splice in this method assumes lines of 39 characters.
                ll[i] = Frm_Main.WriteDataBuf[514 + i * 2].Substring(0, 7) + l[i] + l[i + 1] + Frm_Main.WriteDataBuf[514 + i * 2].Substring(23, 4) + flagsHex + Frm_Main.WriteDataBuf[514 + i * 2].Substring(29, 10);
                Frm_Main.WriteDataBuf[514 + i * 2] = ll[i];
                // Each branch saves at once. The next step reloads from disk, so it sees the new
                // frequency fields and direction digits.
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }
            else if (Convert.ToDouble(l[i]) > Convert.ToDouble(l[i + 1]))
            {
                // The difference is taken from the two eight-digit strings parsed as doubles, so
                // leading zeros drop out. For example, 04385000 − 04335000 = 50000, which is
                // passed through Bu0 with width 8 before the splice. Direction 10 marks this case.
                l[i + 1] = (Convert.ToDouble(l[i]) - Convert.ToDouble(l[i + 1])).ToString();
                l[i + 1] = Class1.Bu0(l[i + 1], 8);
                flagsHex = Frm_Main.WriteDataBuf[514 + i * 2].Substring(27, 2);
                flagsHex = Class1.ConvertString(flagsHex, 16, 2);
                flagsHex = Class1.Bu0(flagsHex, 8);
                flagsHex = flagsHex.Substring(0, 6) + "10";
                flagsHex = Class1.ConvertString(flagsHex, 2, 16);
                ll[i] = Frm_Main.WriteDataBuf[514 + i * 2].Substring(0, 7) + l[i] + l[i + 1] + Frm_Main.WriteDataBuf[514 + i * 2].Substring(23, 4) + flagsHex + Frm_Main.WriteDataBuf[514 + i * 2].Substring(29, 10);
                Frm_Main.WriteDataBuf[514 + i * 2] = ll[i];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

            }
            else if (Convert.ToDouble(l[i]) < Convert.ToDouble(l[i + 1]))
            {

                // Same as the branch above with the operands swapped, so the stored magnitude is
                // never negative. Direction 11 marks this case.
                l[i + 1] = (Convert.ToDouble(l[i + 1]) - Convert.ToDouble(l[i])).ToString();
                l[i + 1] = Class1.Bu0(l[i + 1], 8);
                flagsHex = Frm_Main.WriteDataBuf[514 + i * 2].Substring(27, 2);
                flagsHex = Class1.ConvertString(flagsHex, 16, 2);
                flagsHex = Class1.Bu0(flagsHex, 8);
                flagsHex = flagsHex.Substring(0, 6) + "11";
                flagsHex = Class1.ConvertString(flagsHex, 2, 16);
                ll[i] = Frm_Main.WriteDataBuf[514 + i * 2].Substring(0, 7) + l[i] + l[i + 1] + Frm_Main.WriteDataBuf[514 + i * 2].Substring(23, 4) + flagsHex + Frm_Main.WriteDataBuf[514 + i * 2].Substring(29, 10);
                Frm_Main.WriteDataBuf[514 + i * 2] = ll[i];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }
            // Assigning the cell text to comboBox2.Text selects the matching item, and its
            // SelectedIndex is what gets stored. ListIndexes keeps nine slots per row at temp2·9 +
            // k. Slots 0–8 receive comboBox1, 7, 2, 3, 4, 5, 6, 8 and 9 in that order, and this
            // step fills slot 2.
            comboBox2.Text = dataGridView1.Rows[temp2].Cells[5].Value.ToString();
            ListIndexes[temp2 * 9 + 2] = comboBox2.SelectedIndex;
            fileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = fileText.Split('\r');
            // The comboBox2 index goes into binary digits 4–5 (counted from the left) of the byte
            // at characters 25–26 of the row's first line. For example, 0xA5 (10100101) with index
            // 2 becomes 10101001, which is 0xA9. Two digits hold only indexes 0–3.
            bandHex = Frm_Main.WriteDataBuf[514 + temp2 * 2];
            bandHex = bandHex.Substring(25, 2);
            bandHex = Class1.ConvertString(bandHex, 16, 2);
            bandHex = Class1.Bu0(bandHex, 8);
            // ConvertString turns the decimal index into binary, Bu0 gives it two digits, and the
            // result replaces digits 4–5 while digits 0–3 and 6–7 are kept.
            bandHex = bandHex.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(comboBox2.SelectedIndex.ToString(), 10, 2), 2) + bandHex.Substring(6, 2);
            bandHex = Class1.ConvertString(bandHex, 2, 16);
            ll[temp2] = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(0, 25) + bandHex + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(27, 12);
            Frm_Main.WriteDataBuf[514 + temp2 * 2] = ll[temp2];
            Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

            if (temp2 % 2 == 0)
            {
                modeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(9, 2);
                modeHex = Class1.ConvertString(modeHex, 16, 2);
                modeHex = Class1.Bu0(modeHex, 8);
                modeHex = modeHex.Substring(0, 3) + Class1.Bu0(Class1.ConvertString(comboBox2.SelectedIndex.ToString(), 10, 2), 2) + modeHex.Substring(5, 3);
                modeHex = Class1.ConvertString(modeHex, 2, 16);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 9) + modeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(11, 28);
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

            }
            // Odd rows use the second half of the shared line, so the byte sits 16 characters
            // further right and the kept tail shrinks from 28 characters to 12.
            if (temp2 % 2 == 1)
            {
                modeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(25, 2);
                modeHex = Class1.ConvertString(modeHex, 16, 2);
                modeHex = Class1.Bu0(modeHex, 8);
                modeHex = modeHex.Substring(0, 3) + Class1.Bu0(Class1.ConvertString(comboBox2.SelectedIndex.ToString(), 10, 2), 2) + modeHex.Substring(5, 3);
                modeHex = Class1.ConvertString(modeHex, 2, 16);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 25) + modeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(27, 12);
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

            }




            // comboBox3 fills slot 3. Its index goes into digits 4–5 of the byte at 27–28. Because
            // the file was reloaded, the direction digits 6–7 written by the frequency step stay
            // intact.
            comboBox3.Text = dataGridView1.Rows[temp2].Cells[6].Value.ToString();
            ListIndexes[temp2 * 9 + 3] = comboBox3.SelectedIndex;
            fileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = fileText.Split('\r');
            flagsHex = Frm_Main.WriteDataBuf[514 + temp2 * 2];
            flagsHex = flagsHex.Substring(27, 2);
            flagsHex = Class1.ConvertString(flagsHex, 16, 2);
            flagsHex = Class1.Bu0(flagsHex, 8);
            // Digits 0–3 and 6–7 are kept. After this line, flagsHex holds the hex form of this
            // byte, and that value is used again below when the digital-code steps do not
            // recompute it.
            flagsHex = flagsHex.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(comboBox3.SelectedIndex.ToString(), 10, 2), 2) + flagsHex.Substring(6, 2);
            flagsHex = Class1.ConvertString(flagsHex, 2, 16);
            ll[temp2] = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(0, 27) + flagsHex + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(29, 10);
            Frm_Main.WriteDataBuf[514 + temp2 * 2] = ll[temp2];
            Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

            // The copy in the mode byte takes digits 1–2, next to the comboBox2 digits at 3–4.
            // Digit 0 and digits 5–7 are kept.
            if (temp2 % 2 == 0)
            {
                modeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                modeHex = modeHex.Substring(9, 2);
                modeHex = Class1.ConvertString(modeHex, 16, 2);
                modeHex = Class1.Bu0(modeHex, 8);
                // Substring(0, 1) keeps digit 0 and Substring(3, 5) keeps digits 3–7.
                modeHex = modeHex.Substring(0, 1) + Class1.Bu0(Class1.ConvertString(comboBox3.SelectedIndex.ToString(), 10, 2), 2) + modeHex.Substring(3, 5);
                modeHex = Class1.ConvertString(modeHex, 2, 16);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 9) + modeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(11, 28);
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);


            }
            // Odd-row version: the mode byte is at 25–26 and the rebuilt line is held in modeHex
            // before it is stored.
            if (temp2 % 2 == 1)
            {
                modeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                modeHex = modeHex.Substring(25, 2);
                modeHex = Class1.ConvertString(modeHex, 16, 2);
                modeHex = Class1.Bu0(modeHex, 8);
                modeHex = modeHex.Substring(0, 1) + Class1.Bu0(Class1.ConvertString(comboBox3.SelectedIndex.ToString(), 10, 2), 2) + modeHex.Substring(3, 5);
                modeHex = Class1.ConvertString(modeHex, 2, 16);
                modeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 25) + modeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(27, 12);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = modeHex;
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }


            // comboBox1 fills slot 0. Its index becomes the upper four binary digits of the power
            // byte, which is at characters 7–8 for an even row and 23–24 for an odd row.
            comboBox1.Text = dataGridView1.Rows[temp2].Cells[4].Value.ToString();
            ListIndexes[temp2 * 9] = comboBox1.SelectedIndex;
            fileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = fileText.Split('\r');

            if (temp2 % 2 == 0)
            {
                powerHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                powerHex = powerHex.Substring(7, 2);
                powerHex = Class1.ConvertString(powerHex, 16, 2);
                powerHex = Class1.Bu0(powerHex, 8);
                // For example, byte 0x3C with index 5 becomes 0101 followed by the kept 1100,
                // which is 0x5C. Four digits hold indexes 0–15.
                powerHex = Class1.Bu0(Class1.ConvertString(comboBox1.SelectedIndex.ToString(), 10, 2), 4) + powerHex.Substring(4, 4);
                powerHex = Class1.ConvertString(powerHex, 2, 16);
                // This rebuilt line is held in ll[temp2 / 2], whereas other steps use ll[temp2].
                // Only the assignment to WriteDataBuf and the save reach the file.
                ll[temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 7) + powerHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(9, 30);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2 / 2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }
            // Odd-row version at 23–24, keeping the last 14 characters.
            if (temp2 % 2 == 1)
            {
                powerHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                powerHex = powerHex.Substring(23, 2);
                powerHex = Class1.ConvertString(powerHex, 16, 2);
                powerHex = Class1.Bu0(powerHex, 8);
                powerHex = Class1.Bu0(Class1.ConvertString(comboBox1.SelectedIndex.ToString(), 10, 2), 4) + powerHex.Substring(4, 4);
                powerHex = Class1.ConvertString(powerHex, 2, 16);

                ll[temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 23) + powerHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(25, 14);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2 / 2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }

            // comboBox7 fills slot 1 and writes the lower four digits of the same power byte. This
            // step and the comboBox1 step share one byte, and each keeps the other's half.
            comboBox7.Text = dataGridView1.Rows[temp2].Cells[3].Value.ToString();
            ListIndexes[temp2 * 9 + 1] = comboBox7.SelectedIndex;
            fileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = fileText.Split('\r');


            if (temp2 % 2 == 0)
            {
                powerHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                powerHex = powerHex.Substring(7, 2);
                powerHex = Class1.ConvertString(powerHex, 16, 2);
                powerHex = Class1.Bu0(powerHex, 8);
                // Digits 0–3, holding the comboBox1 value just saved, are kept; the index with
                // four digits replaces digits 4–7.
                powerHex = powerHex.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(comboBox7.SelectedIndex.ToString(), 10, 2), 4);
                powerHex = Class1.ConvertString(powerHex, 2, 16);
                ll[temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 7) + powerHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(9, 30);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2 / 2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }

            if (temp2 % 2 == 1)
            {
                powerHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                powerHex = powerHex.Substring(23, 2);
                powerHex = Class1.ConvertString(powerHex, 16, 2);
                powerHex = Class1.Bu0(powerHex, 8);
                powerHex = powerHex.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(comboBox7.SelectedIndex.ToString(), 10, 2), 4);
                powerHex = Class1.ConvertString(powerHex, 2, 16);
                ll[temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 23) + powerHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(25, 14);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2 / 2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }


            // comboBox4 fills slot 4, and its index falls into one of three ranges. Below 51 it is
            // a plain index with a value looked up in Simulation. From 51 to 133 it is treated as
            // a code with an extra step when the item text ends in N. From 134 up it is a code
            // with an extra step when the text ends in I. Every range writes a kind marker into
            // digits 4–5 of the tone byte at 19–20 or 35–36.
            comboBox4.Text = dataGridView1.Rows[temp2].Cells[7].Value.ToString();
            ListIndexes[temp2 * 9 + 4] = comboBox4.SelectedIndex;
            fileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = fileText.Split('\r');

            if (comboBox4.SelectedIndex < 51)
            {

                if (temp2 % 2 == 0)
                {
                    // For the plain range the tone byte gets marker 01 in digits 4–5. Digits 6–7,
                    // which the comboBox5 step writes, are kept.
                    toneFlagHex = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(19, 2);
                    toneFlagHex = Class1.ConvertString(toneFlagHex, 16, 2);
                    toneFlagHex = Class1.Bu0(toneFlagHex, 8);
                    toneFlagHex = toneFlagHex.Substring(0, 4) + "01" + toneFlagHex.Substring(6, 2);
                    toneFlagHex = Class1.ConvertString(toneFlagHex, 2, 16);
                    rxIndexHex = comboBox4.SelectedIndex.ToString();
                    rxIndexHex = Class1.ConvertString(rxIndexHex, 10, 16);
                    // The index is stored as hex at characters 11–12. Characters 13–18 are kept,
                    // the tone byte goes in at 19–20, and the rest of the line follows.
                    ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 11) + rxIndexHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(13, 6) + toneFlagHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(21, 18);
                    Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                }
                if (temp2 % 2 == 1)
                {
                    // Odd-row version: tone byte at 35–36, index at 27–28, with characters 29–34
                    // kept between them.
                    toneFlagHex = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(35, 2);
                    toneFlagHex = Class1.ConvertString(toneFlagHex, 16, 2);
                    toneFlagHex = Class1.Bu0(toneFlagHex, 8);
                    toneFlagHex = toneFlagHex.Substring(0, 4) + "01" + toneFlagHex.Substring(6, 2);
                    toneFlagHex = Class1.ConvertString(toneFlagHex, 2, 16);
                    rxIndexHex = comboBox4.SelectedIndex.ToString();
                    rxIndexHex = Class1.ConvertString(rxIndexHex, 10, 16);
                    ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 27) + rxIndexHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(29, 6) + toneFlagHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(37, 2);
                    Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                }
                // On the row's first line, digits 4–5 of the byte at 29–30 are set to 00. All
                // three comboBox4 ranges do this.
                toneTypeHex = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(29, 2);
                toneTypeHex = Class1.ConvertString(toneTypeHex, 16, 2);
                toneTypeHex = Class1.Bu0(toneTypeHex, 8);
                toneTypeHex = toneTypeHex.Substring(0, 4) + "00" + toneTypeHex.Substring(6, 2);
                toneTypeHex = Class1.ConvertString(toneTypeHex, 2, 16);
                // The loop picks Simulation[index] for indexes 0–50. If no index matches,
                // rxAnalogHex stays null.
                for (int j = 0; j < 51; j++)
                {
                    if (comboBox4.SelectedIndex == j)
                    {
                        rxAnalogHex = Simulation[j].ToString();
                        break;
                    }
                }
                // The looked-up decimal value is converted to hex and placed at characters 33–34.
                // Characters 31–32 and 35–38 are kept, and the byte at 29–30 comes first. A value
                // above 255 would need more than two hex digits and would shift the rest of the
                // line.
                rxAnalogHex = Class1.ConvertString(rxAnalogHex, 10, 16);
                ll[temp2] = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(0, 29) + toneTypeHex + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(31, 2) + rxAnalogHex + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(35, 4);
                Frm_Main.WriteDataBuf[514 + temp2 * 2] = ll[temp2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }

            else if (comboBox4.SelectedIndex > 50 && comboBox4.SelectedIndex <= 133)
            {
                // The two FrequencyRange branches of this range contain identical edits, so for
                // indexes 51–133 the result does not depend on DTMF.FrequencyRange.
                if (DTMF.FrequencyRange == 5 || DTMF.FrequencyRange == 4 || DTMF.FrequencyRange == 3 || DTMF.FrequencyRange == 2)
                {
                    if (temp2 % 2 == 0)
                    {
                        // Marker 10 goes into digits 4–5 of the tone byte at 19–20.
                        toneFlagHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        toneFlagHex = toneFlagHex.Substring(19, 2);
                        toneFlagHex = Class1.ConvertString(toneFlagHex, 16, 2);
                        toneFlagHex = Class1.Bu0(toneFlagHex, 8);
                        toneFlagHex = toneFlagHex.Substring(0, 4) + "10" + toneFlagHex.Substring(6, 2);
                        toneFlagHex = Class1.ConvertString(toneFlagHex, 2, 16);
                        // When the selected text ends in N, the top digit of the code byte at
                        // 13–14 is cleared. That change is stored only in WriteDataBuf, and the
                        // next lines read it back from there.
                        if (comboBox4.Text.Substring(comboBox4.Text.Length - 1, 1) == "N")
                        {
                            rxCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                            rxCodeHex = rxCodeHex.Substring(13, 2);
                            rxCodeHex = Class1.ConvertString(rxCodeHex, 16, 2);
                            rxCodeHex = Class1.Bu0(rxCodeHex, 8);
                            rxCodeHex = "0" + rxCodeHex.Substring(1, 7);
                            rxCodeHex = Class1.ConvertString(rxCodeHex, 2, 16);
                            ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 13) + rxCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(15, 24);
                            Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        }
                        // The low seven digits of the code byte take index − 51. Index 51 stores 0
                        // and index 133 stores 82 (1010010), while digit 0 keeps whatever the N
                        // step or the file left there.
                        rxCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        rxCodeHex = rxCodeHex.Substring(13, 2);
                        rxCodeHex = Class1.ConvertString(rxCodeHex, 16, 2);
                        rxCodeHex = Class1.Bu0(rxCodeHex, 8);
                        rxCodeHex = rxCodeHex.Substring(0, 1) + Class1.Bu0(Class1.ConvertString((comboBox4.SelectedIndex - 51).ToString(), 10, 2), 7);
                        rxCodeHex = Class1.ConvertString(rxCodeHex, 2, 16);

                        // The code byte goes in at 13–14 and the tone byte at 19–20. Characters
                        // 15–18, where the comboBox5 index and code are stored, are kept.
                        ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 13) + rxCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(15, 4) + toneFlagHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(21, 18);
                        Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                    }
                    // Odd-row version: code byte at 29–30, tone byte at 35–36, and characters
                    // 31–34 kept.
                    if (temp2 % 2 == 1)
                    {

                        toneFlagHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        toneFlagHex = toneFlagHex.Substring(35, 2);
                        toneFlagHex = Class1.ConvertString(toneFlagHex, 16, 2);
                        toneFlagHex = Class1.Bu0(toneFlagHex, 8);
                        toneFlagHex = toneFlagHex.Substring(0, 4) + "10" + toneFlagHex.Substring(6, 2);
                        toneFlagHex = Class1.ConvertString(toneFlagHex, 2, 16);
                        // Clearing the top digit is again done in memory only, and the save
                        // happens after the seven-digit index is written.
                        if (comboBox4.Text.Substring(comboBox4.Text.Length - 1, 1) == "N")
                        {
                            rxCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                            rxCodeHex = rxCodeHex.Substring(29, 2);
                            rxCodeHex = Class1.ConvertString(rxCodeHex, 16, 2);
                            rxCodeHex = Class1.Bu0(rxCodeHex, 8);
                            rxCodeHex = "0" + rxCodeHex.Substring(1, 7);
                            rxCodeHex = Class1.ConvertString(rxCodeHex, 2, 16);
                            ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 29) + rxCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(31, 8);
                            Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        }
                        rxCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        rxCodeHex = rxCodeHex.Substring(29, 2);
                        rxCodeHex = Class1.ConvertString(rxCodeHex, 16, 2);
                        rxCodeHex = Class1.Bu0(rxCodeHex, 8);
                        rxCodeHex = rxCodeHex.Substring(0, 1) + Class1.Bu0(Class1.ConvertString((comboBox4.SelectedIndex - 51).ToString(), 10, 2), 7);
                        rxCodeHex = Class1.ConvertString(rxCodeHex, 2, 16);

                        ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 29) + rxCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(31, 4) + toneFlagHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(37, 2);
                        Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                    }
                }

                else if (DTMF.FrequencyRange != 5 && DTMF.FrequencyRange != 4 && DTMF.FrequencyRange != 3 && DTMF.FrequencyRange != 2)
                {
                    if (temp2 % 2 == 0)
                    {
                        toneFlagHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        toneFlagHex = toneFlagHex.Substring(19, 2);
                        toneFlagHex = Class1.ConvertString(toneFlagHex, 16, 2);
                        toneFlagHex = Class1.Bu0(toneFlagHex, 8);
                        toneFlagHex = toneFlagHex.Substring(0, 4) + "10" + toneFlagHex.Substring(6, 2);
                        toneFlagHex = Class1.ConvertString(toneFlagHex, 2, 16);
                        if (comboBox4.Text.Substring(comboBox4.Text.Length - 1, 1) == "N")
                        {
                            rxCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                            rxCodeHex = rxCodeHex.Substring(13, 2);
                            rxCodeHex = Class1.ConvertString(rxCodeHex, 16, 2);
                            rxCodeHex = Class1.Bu0(rxCodeHex, 8);
                            rxCodeHex = "0" + rxCodeHex.Substring(1, 7);
                            rxCodeHex = Class1.ConvertString(rxCodeHex, 2, 16);
                            ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 13) + rxCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(15, 24);
                            Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        }
                        rxCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        rxCodeHex = rxCodeHex.Substring(13, 2);
                        rxCodeHex = Class1.ConvertString(rxCodeHex, 16, 2);
                        rxCodeHex = Class1.Bu0(rxCodeHex, 8);
                        rxCodeHex = rxCodeHex.Substring(0, 1) + Class1.Bu0(Class1.ConvertString((comboBox4.SelectedIndex - 51).ToString(), 10, 2), 7);
                        rxCodeHex = Class1.ConvertString(rxCodeHex, 2, 16);

                        ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 13) + rxCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(15, 4) + toneFlagHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(21, 18);
                        Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                    }
                    if (temp2 % 2 == 1)
                    {

                        toneFlagHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        toneFlagHex = toneFlagHex.Substring(35, 2);
                        toneFlagHex = Class1.ConvertString(toneFlagHex, 16, 2);
                        toneFlagHex = Class1.Bu0(toneFlagHex, 8);
                        toneFlagHex = toneFlagHex.Substring(0, 4) + "10" + toneFlagHex.Substring(6, 2);
                        toneFlagHex = Class1.ConvertString(toneFlagHex, 2, 16);
                        if (comboBox4.Text.Substring(comboBox4.Text.Length - 1, 1) == "N")
                        {
                            rxCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                            rxCodeHex = rxCodeHex.Substring(29, 2);
                            rxCodeHex = Class1.ConvertString(rxCodeHex, 16, 2);
                            rxCodeHex = Class1.Bu0(rxCodeHex, 8);
                            rxCodeHex = "0" + rxCodeHex.Substring(1, 7);
                            rxCodeHex = Class1.ConvertString(rxCodeHex, 2, 16);
                            ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 29) + rxCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(31, 8);
                            Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        }
                        rxCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        rxCodeHex = rxCodeHex.Substring(29, 2);
                        rxCodeHex = Class1.ConvertString(rxCodeHex, 16, 2);
                        rxCodeHex = Class1.Bu0(rxCodeHex, 8);
                        rxCodeHex = rxCodeHex.Substring(0, 1) + Class1.Bu0(Class1.ConvertString((comboBox4.SelectedIndex - 51).ToString(), 10, 2), 7);
                        rxCodeHex = Class1.ConvertString(rxCodeHex, 2, 16);

                        ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 29) + rxCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(31, 4) + toneFlagHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(37, 2);
                        Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                    }
                }

                // Digits 4–5 of the byte at 29–30 on the first line are set to 00, as in the plain
                // range.
                toneTypeHex = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(29, 2);
                toneTypeHex = Class1.ConvertString(toneTypeHex, 16, 2);
                toneTypeHex = Class1.Bu0(toneTypeHex, 8);
                toneTypeHex = toneTypeHex.Substring(0, 4) + "00" + toneTypeHex.Substring(6, 2);
                toneTypeHex = Class1.ConvertString(toneTypeHex, 2, 16);
                // Digital is indexed by index − 51, which runs from 0 to 82. The entry's text is
                // parsed below as a double.
                for (int j = 0; j < 83; j++)
                {
                    if (comboBox4.SelectedIndex - 51 == j)
                    {
                        rxDigitalHex = Digital[j].ToString();
                        break;
                    }
                }

                // The byte at 27–28 is recomputed only when the text ends in N. Otherwise flagsHex
                // still holds the byte built in the comboBox3 step, and that byte is what the
                // splice below writes.
                if (comboBox4.Text.Substring(comboBox4.Text.Length - 1, 1) == "N")
                {

                    // A Digital value below 256 gets marker 00 in digits 2–3 of the byte at 27–28.
                    // The comboBox3 digits 4–5 and the direction digits 6–7 are kept.
                    if (double.Parse(rxDigitalHex) < 256)
                    {
                        flagsHex = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(27, 2);
                        flagsHex = Class1.ConvertString(flagsHex, 16, 2);
                        flagsHex = Class1.Bu0(flagsHex, 8);
                        flagsHex = flagsHex.Substring(0, 2) + "00" + flagsHex.Substring(4, 4);
                        flagsHex = Class1.ConvertString(flagsHex, 2, 16);

                    }
                    else if (double.Parse(rxDigitalHex) > 255)
                    {

                        // A value above 255 is stored as value − 256 with marker 10, so 300
                        // becomes 44 (0x2C). The marker records that 256 was removed.
                        rxDigitalHex = ((double.Parse(rxDigitalHex)) - 256).ToString();
                        flagsHex = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(27, 2);
                        flagsHex = Class1.ConvertString(flagsHex, 16, 2);
                        flagsHex = Class1.Bu0(flagsHex, 8);
                        flagsHex = flagsHex.Substring(0, 2) + "10" + flagsHex.Substring(4, 4);
                        flagsHex = Class1.ConvertString(flagsHex, 2, 16);
                    }


                }

                rxDigitalHex = Class1.ConvertString(rxDigitalHex, 10, 16);
                // The line is rebuilt from 0–26, the flag byte at 27–28, the byte at 29–30, the
                // kept characters 31–36 and the value at 37–38. Because the value ends the line,
                // this splice also drops the comboBox5 value stored at 35–36.
                ll[temp2] = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(0, 27) + flagsHex + toneTypeHex + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(31, 6) + rxDigitalHex;
                Frm_Main.WriteDataBuf[514 + temp2 * 2] = ll[temp2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }

            else if (comboBox4.SelectedIndex > 133)
            {
                // This range has the same structure as the 51–133 range, and its two
                // FrequencyRange branches are again identical. The low seven digits take index −
                // 134, written as index − 51 − 83, and the top digit is set to 1 when the text
                // ends in I.
                if (DTMF.FrequencyRange == 5 || DTMF.FrequencyRange == 4 || DTMF.FrequencyRange == 3 || DTMF.FrequencyRange == 2)
                {
                    if (temp2 % 2 == 0)
                    {
                        toneFlagHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        toneFlagHex = toneFlagHex.Substring(19, 2);
                        toneFlagHex = Class1.ConvertString(toneFlagHex, 16, 2);
                        toneFlagHex = Class1.Bu0(toneFlagHex, 8);
                        toneFlagHex = toneFlagHex.Substring(0, 4) + "10" + toneFlagHex.Substring(6, 2);
                        toneFlagHex = Class1.ConvertString(toneFlagHex, 2, 16);
                        if (comboBox4.Text.Substring(comboBox4.Text.Length - 1, 1) == "I")
                        {
                            rxCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                            rxCodeHex = rxCodeHex.Substring(13, 2);
                            rxCodeHex = Class1.ConvertString(rxCodeHex, 16, 2);
                            rxCodeHex = Class1.Bu0(rxCodeHex, 8);
                            // '1' followed by digits 1–7 sets the top digit. The change stays in
                            // WriteDataBuf until the save below.
                            rxCodeHex = "1" + rxCodeHex.Substring(1, 7);
                            rxCodeHex = Class1.ConvertString(rxCodeHex, 2, 16);
                            ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 13) + rxCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(15, 24);
                            Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        }
                        rxCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        rxCodeHex = rxCodeHex.Substring(13, 2);
                        rxCodeHex = Class1.ConvertString(rxCodeHex, 16, 2);
                        rxCodeHex = Class1.Bu0(rxCodeHex, 8);
                        // For example, index 140 stores 6 (0000110) in digits 1–7.
                        rxCodeHex = rxCodeHex.Substring(0, 1) + Class1.Bu0(Class1.ConvertString((comboBox4.SelectedIndex - 51 - 83).ToString(), 10, 2), 7);
                        rxCodeHex = Class1.ConvertString(rxCodeHex, 2, 16);

                        ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 13) + rxCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(15, 4) + toneFlagHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(21, 18);
                        Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                    }
                    if (temp2 % 2 == 1)
                    {

                        toneFlagHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        toneFlagHex = toneFlagHex.Substring(35, 2);
                        toneFlagHex = Class1.ConvertString(toneFlagHex, 16, 2);
                        toneFlagHex = Class1.Bu0(toneFlagHex, 8);
                        toneFlagHex = toneFlagHex.Substring(0, 4) + "10" + toneFlagHex.Substring(6, 2);
                        toneFlagHex = Class1.ConvertString(toneFlagHex, 2, 16);
                        if (comboBox4.Text.Substring(comboBox4.Text.Length - 1, 1) == "I")
                        {
                            rxCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                            rxCodeHex = rxCodeHex.Substring(29, 2);
                            rxCodeHex = Class1.ConvertString(rxCodeHex, 16, 2);
                            rxCodeHex = Class1.Bu0(rxCodeHex, 8);
                            rxCodeHex = "1" + rxCodeHex.Substring(1, 7);
                            rxCodeHex = Class1.ConvertString(rxCodeHex, 2, 16);
                            ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 29) + rxCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(31, 8);
                            Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        }
                        rxCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        rxCodeHex = rxCodeHex.Substring(29, 2);
                        rxCodeHex = Class1.ConvertString(rxCodeHex, 16, 2);
                        rxCodeHex = Class1.Bu0(rxCodeHex, 8);
                        rxCodeHex = rxCodeHex.Substring(0, 1) + Class1.Bu0(Class1.ConvertString((comboBox4.SelectedIndex - 51 - 83).ToString(), 10, 2), 7);
                        rxCodeHex = Class1.ConvertString(rxCodeHex, 2, 16);

                        ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 29) + rxCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(31, 4) + toneFlagHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(37, 2);
                        Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                    }
                }

                else if (DTMF.FrequencyRange != 5 && DTMF.FrequencyRange != 4 && DTMF.FrequencyRange != 3 && DTMF.FrequencyRange != 2)
                {
                    if (temp2 % 2 == 0)
                    {
                        toneFlagHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        toneFlagHex = toneFlagHex.Substring(19, 2);
                        toneFlagHex = Class1.ConvertString(toneFlagHex, 16, 2);
                        toneFlagHex = Class1.Bu0(toneFlagHex, 8);
                        toneFlagHex = toneFlagHex.Substring(0, 4) + "10" + toneFlagHex.Substring(6, 2);
                        toneFlagHex = Class1.ConvertString(toneFlagHex, 2, 16);
                        if (comboBox4.Text.Substring(comboBox4.Text.Length - 1, 1) == "I")
                        {
                            rxCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                            rxCodeHex = rxCodeHex.Substring(13, 2);
                            rxCodeHex = Class1.ConvertString(rxCodeHex, 16, 2);
                            rxCodeHex = Class1.Bu0(rxCodeHex, 8);
                            rxCodeHex = "1" + rxCodeHex.Substring(1, 7);
                            rxCodeHex = Class1.ConvertString(rxCodeHex, 2, 16);
                            ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 13) + rxCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(15, 24);
                            Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        }
                        rxCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        rxCodeHex = rxCodeHex.Substring(13, 2);
                        rxCodeHex = Class1.ConvertString(rxCodeHex, 16, 2);
                        rxCodeHex = Class1.Bu0(rxCodeHex, 8);
                        rxCodeHex = rxCodeHex.Substring(0, 1) + Class1.Bu0(Class1.ConvertString((comboBox4.SelectedIndex - 51 - 83).ToString(), 10, 2), 7);
                        rxCodeHex = Class1.ConvertString(rxCodeHex, 2, 16);

                        ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 13) + rxCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(15, 4) + toneFlagHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(21, 18);
                        Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                    }
                    if (temp2 % 2 == 1)
                    {

                        toneFlagHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        toneFlagHex = toneFlagHex.Substring(35, 2);
                        toneFlagHex = Class1.ConvertString(toneFlagHex, 16, 2);
                        toneFlagHex = Class1.Bu0(toneFlagHex, 8);
                        toneFlagHex = toneFlagHex.Substring(0, 4) + "10" + toneFlagHex.Substring(6, 2);
                        toneFlagHex = Class1.ConvertString(toneFlagHex, 2, 16);
                        if (comboBox4.Text.Substring(comboBox4.Text.Length - 1, 1) == "I")
                        {
                            rxCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                            rxCodeHex = rxCodeHex.Substring(29, 2);
                            rxCodeHex = Class1.ConvertString(rxCodeHex, 16, 2);
                            rxCodeHex = Class1.Bu0(rxCodeHex, 8);
                            rxCodeHex = "1" + rxCodeHex.Substring(1, 7);
                            rxCodeHex = Class1.ConvertString(rxCodeHex, 2, 16);
                            ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 29) + rxCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(31, 8);
                            Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        }
                        rxCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        rxCodeHex = rxCodeHex.Substring(29, 2);
                        rxCodeHex = Class1.ConvertString(rxCodeHex, 16, 2);
                        rxCodeHex = Class1.Bu0(rxCodeHex, 8);
                        rxCodeHex = rxCodeHex.Substring(0, 1) + Class1.Bu0(Class1.ConvertString((comboBox4.SelectedIndex - 51 - 83).ToString(), 10, 2), 7);
                        rxCodeHex = Class1.ConvertString(rxCodeHex, 2, 16);

                        ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 29) + rxCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(31, 4) + toneFlagHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(37, 2);
                        Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                    }
                }

                // The byte at 29–30 again gets 00 in digits 4–5.
                toneTypeHex = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(29, 2);
                toneTypeHex = Class1.ConvertString(toneTypeHex, 16, 2);
                toneTypeHex = Class1.Bu0(toneTypeHex, 8);
                toneTypeHex = toneTypeHex.Substring(0, 4) + "00" + toneTypeHex.Substring(6, 2);
                toneTypeHex = Class1.ConvertString(toneTypeHex, 2, 16);

                // Index − 134 selects Digital[0..82]. An index above 216 matches nothing and
                // leaves rxDigitalHex null.
                for (int j = 0; j < 83; j++)
                {
                    if (comboBox4.SelectedIndex - 51 - 83 == j)
                    {
                        rxDigitalHex = Digital[j].ToString();
                        break;
                    }
                }

                if (comboBox4.Text.Substring(comboBox4.Text.Length - 1, 1) == "I")
                {
                    if (double.Parse(rxDigitalHex) < 256)
                    {
                        flagsHex = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(27, 2);
                        flagsHex = Class1.ConvertString(flagsHex, 16, 2);
                        flagsHex = Class1.Bu0(flagsHex, 8);
                        flagsHex = flagsHex.Substring(0, 2) + "01" + flagsHex.Substring(4, 4);
                        flagsHex = Class1.ConvertString(flagsHex, 2, 16);
                    }
                    else if (double.Parse(rxDigitalHex) > 255)
                    {
                        // As in the N case, 256 is subtracted from a larger value and marker 11
                        // records it.
                        rxDigitalHex = ((double.Parse(rxDigitalHex)) - 256).ToString();
                        flagsHex = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(27, 2);
                        flagsHex = Class1.ConvertString(flagsHex, 16, 2);
                        flagsHex = Class1.Bu0(flagsHex, 8);
                        flagsHex = flagsHex.Substring(0, 2) + "11" + flagsHex.Substring(4, 4);
                        flagsHex = Class1.ConvertString(flagsHex, 2, 16);
                    }

                }

                // The splice is the same as for N codes: flag byte at 27–28, byte at 29–30, and
                // value at 37–38.
                rxDigitalHex = Class1.ConvertString(rxDigitalHex, 10, 16);
                ll[temp2] = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(0, 27) + flagsHex + toneTypeHex + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(31, 6) + rxDigitalHex;
                Frm_Main.WriteDataBuf[514 + temp2 * 2] = ll[temp2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

            }


            // comboBox5 fills slot 5 and follows the same three ranges as comboBox4, using the
            // other fields of each pair. Its marker goes into digits 6–7 of the tone byte, its
            // index into 15–16 or 31–32, and its code into 17–18 or 33–34. Digits 6–7 of the byte
            // at 29–30 are set to 00.
            comboBox5.Text = dataGridView1.Rows[temp2].Cells[8].Value.ToString();
            ListIndexes[temp2 * 9 + 5] = comboBox5.SelectedIndex;
            fileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = fileText.Split('\r');




            if (comboBox5.SelectedIndex < 51)
            {
                if (temp2 % 2 == 0)
                {
                    toneFlagHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                    toneFlagHex = toneFlagHex.Substring(19, 2);
                    toneFlagHex = Class1.ConvertString(toneFlagHex, 16, 2);
                    toneFlagHex = Class1.Bu0(toneFlagHex, 8);
                    // Marker 01 goes into digits 6–7, leaving the comboBox4 marker in digits 4–5
                    // as it was saved above.
                    toneFlagHex = toneFlagHex.Substring(0, 6) + "01";
                    toneFlagHex = Class1.ConvertString(toneFlagHex, 2, 16);
                    txIndexHex = comboBox5.SelectedIndex.ToString();
                    txIndexHex = Class1.ConvertString(txIndexHex, 10, 16);
                    // The index goes in at 15–16, characters 17–18 are kept, and the tone byte
                    // goes in at 19–20.
                    ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 15) + txIndexHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(17, 2) + toneFlagHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(21, 18);
                    Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                }
                if (temp2 % 2 == 1)
                {
                    toneFlagHex = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(35, 2);
                    toneFlagHex = Class1.ConvertString(toneFlagHex, 16, 2);
                    toneFlagHex = Class1.Bu0(toneFlagHex, 8);
                    toneFlagHex = toneFlagHex.Substring(0, 6) + "01";
                    toneFlagHex = Class1.ConvertString(toneFlagHex, 2, 16);
                    txIndexHex = comboBox5.SelectedIndex.ToString();
                    txIndexHex = Class1.ConvertString(txIndexHex, 10, 16);
                    // Odd-row version: index at 31–32, characters 33–34 kept, tone byte at 35–36.
                    ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 31) + txIndexHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(33, 2) + toneFlagHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(37, 2);
                    Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                }
                toneTypeHex = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(29, 2);
                toneTypeHex = Class1.ConvertString(toneTypeHex, 16, 2);
                toneTypeHex = Class1.Bu0(toneTypeHex, 8);
                toneTypeHex = toneTypeHex.Substring(0, 6) + "00";
                toneTypeHex = Class1.ConvertString(toneTypeHex, 2, 16);
                // The loop picks Simulation[index] for indexes 0–50; if nothing matches,
                // txAnalogHex stays null.
                for (int j = 0; j < 51; j++)
                {
                    if (comboBox5.SelectedIndex == j)
                    {
                        txAnalogHex = Simulation[j].ToString();
                        break;
                    }
                }
                txAnalogHex = Class1.ConvertString(txAnalogHex, 10, 16);
                // The value goes to characters 31–32, right after the byte at 29–30, with 33–38
                // kept. The comboBox4 value at 33–34 is therefore preserved.
                ll[temp2] = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(0, 29) + toneTypeHex + txAnalogHex + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(33, 6);
                Frm_Main.WriteDataBuf[514 + temp2 * 2] = ll[temp2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }


            else if (comboBox5.SelectedIndex > 50 && comboBox5.SelectedIndex <= 133)
            {
                // Unlike the comboBox4 code ranges, this range does not test DTMF.FrequencyRange.
                if (temp2 % 2 == 0)
                {
                    toneFlagHex = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(19, 2);
                    toneFlagHex = Class1.ConvertString(toneFlagHex, 16, 2);
                    toneFlagHex = Class1.Bu0(toneFlagHex, 8);
                    toneFlagHex = toneFlagHex.Substring(0, 6) + "10";
                    toneFlagHex = Class1.ConvertString(toneFlagHex, 2, 16);

                    // For N text the top digit of the code byte at 17–18 is cleared and saved. The
                    // file is then reloaded, so the next read starts from the saved line.
                    if (comboBox5.Text.Substring(comboBox5.Text.Length - 1, 1) == "N")
                    {
                        txCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        txCodeHex = txCodeHex.Substring(17, 2);
                        txCodeHex = Class1.ConvertString(txCodeHex, 16, 2);
                        txCodeHex = Class1.Bu0(txCodeHex, 8);
                        txCodeHex = "0" + txCodeHex.Substring(1, 7);
                        txCodeHex = Class1.ConvertString(txCodeHex, 2, 16);
                        ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 17) + txCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(19, 20);
                        Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                    }
                    fileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
                    Frm_Main.WriteDataBuf = fileText.Split('\r');
                    txCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                    txCodeHex = txCodeHex.Substring(17, 2);
                    txCodeHex = Class1.ConvertString(txCodeHex, 16, 2);
                    txCodeHex = Class1.Bu0(txCodeHex, 8);
                    // The low seven digits take index − 51, and digit 0 keeps the value read back
                    // after the reload.
                    txCodeHex = txCodeHex.Substring(0, 1) + Class1.Bu0(Class1.ConvertString((comboBox5.SelectedIndex - 51).ToString(), 10, 2), 7);
                    txCodeHex = Class1.ConvertString(txCodeHex, 2, 16);

                    // The code byte at 17–18 is followed directly by the tone byte at 19–20, and
                    // characters 21–38 are kept.
                    ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 17) + txCodeHex + toneFlagHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(21, 18);
                    Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

                }
                // Odd-row version: tone byte at 35–36 and code byte at 33–34, with the same save
                // and reload around the N step.
                if (temp2 % 2 == 1)
                {
                    toneFlagHex = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(35, 2);
                    toneFlagHex = Class1.ConvertString(toneFlagHex, 16, 2);
                    toneFlagHex = Class1.Bu0(toneFlagHex, 8);
                    toneFlagHex = toneFlagHex.Substring(0, 6) + "10";
                    toneFlagHex = Class1.ConvertString(toneFlagHex, 2, 16);

                    if (comboBox5.Text.Substring(comboBox5.Text.Length - 1, 1) == "N")
                    {
                        txCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        txCodeHex = txCodeHex.Substring(33, 2);
                        txCodeHex = Class1.ConvertString(txCodeHex, 16, 2);
                        txCodeHex = Class1.Bu0(txCodeHex, 8);
                        txCodeHex = "0" + txCodeHex.Substring(1, 7);
                        txCodeHex = Class1.ConvertString(txCodeHex, 2, 16);
                        ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 33) + txCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(35, 4);
                        Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                    }

                    fileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
                    Frm_Main.WriteDataBuf = fileText.Split('\r');
                    txCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                    txCodeHex = txCodeHex.Substring(33, 2);
                    txCodeHex = Class1.ConvertString(txCodeHex, 16, 2);
                    txCodeHex = Class1.Bu0(txCodeHex, 8);
                    txCodeHex = txCodeHex.Substring(0, 1) + Class1.Bu0(Class1.ConvertString((comboBox5.SelectedIndex - 51).ToString(), 10, 2), 7);

                    txCodeHex = Class1.ConvertString(txCodeHex, 2, 16);

                    ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 33) + txCodeHex + toneFlagHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(37, 2);
                    Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

                }
                // Digits 6–7 of the byte at 29–30 on the first line are set to 00.
                toneTypeHex = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(29, 2);
                toneTypeHex = Class1.ConvertString(toneTypeHex, 16, 2);
                toneTypeHex = Class1.Bu0(toneTypeHex, 8);
                toneTypeHex = toneTypeHex.Substring(0, 6) + "00";
                toneTypeHex = Class1.ConvertString(toneTypeHex, 2, 16);
                // Digital[index − 51] is used, as in the comboBox4 code range.
                for (int j = 0; j < 83; j++)
                {
                    if (comboBox5.SelectedIndex - 51 == j)
                    {
                        txDigitalHex = Digital[j].ToString();
                        break;
                    }
                }

                // For N text the digital markers go into digits 2–3 of the byte at 25–26, the byte
                // that also holds the comboBox2 digits 4–5. Otherwise bandHex still holds the byte
                // built in the comboBox2 step.
                if (comboBox5.Text.Substring(comboBox5.Text.Length - 1, 1) == "N")
                {

                    if (double.Parse(txDigitalHex) < 256)
                    {
                        bandHex = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(25, 2);
                        bandHex = Class1.ConvertString(bandHex, 16, 2);
                        bandHex = Class1.Bu0(bandHex, 8);
                        bandHex = bandHex.Substring(0, 2) + "00" + bandHex.Substring(4, 4);
                        bandHex = Class1.ConvertString(bandHex, 2, 16);

                    }
                    else if (double.Parse(txDigitalHex) > 255)
                    {

                        // A value above 255 is stored as value − 256 with marker 10 in digits 2–3.
                        txDigitalHex = ((double.Parse(txDigitalHex)) - 256).ToString();
                        bandHex = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(25, 2);
                        bandHex = Class1.ConvertString(bandHex, 16, 2);
                        bandHex = Class1.Bu0(bandHex, 8);
                        bandHex = bandHex.Substring(0, 2) + "10" + bandHex.Substring(4, 4);
                        bandHex = Class1.ConvertString(bandHex, 2, 16);
                    }


                }

                txDigitalHex = Class1.ConvertString(txDigitalHex, 10, 16);
                // The line is rebuilt from 0–24, the byte at 25–26, kept 27–28, the byte at 29–30,
                // kept 31–34, the value at 35–36 and kept 37–38. This keeps the comboBox4 value at
                // 37–38.
                ll[temp2] = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(0, 25) + bandHex + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(27, 2) + toneTypeHex + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(31, 4) + txDigitalHex + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(37, 2);
                Frm_Main.WriteDataBuf[514 + temp2 * 2] = ll[temp2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }

            else if (comboBox5.SelectedIndex > 133)
            {
                toneTypeHex = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(29, 2);
                toneTypeHex = Class1.ConvertString(toneTypeHex, 16, 2);
                toneTypeHex = Class1.Bu0(toneTypeHex, 8);
                toneTypeHex = toneTypeHex.Substring(0, 6) + "00";
                toneTypeHex = Class1.ConvertString(toneTypeHex, 2, 16);
                // An index above 216 matches no entry and leaves txDigitalHex null.
                for (int j = 0; j < 83; j++)
                {
                    if (comboBox5.SelectedIndex - 51 - 83 == j)
                    {
                        txDigitalHex = Digital[j].ToString();
                        break;
                    }
                }
                if (comboBox5.Text.Substring(comboBox5.Text.Length - 1, 1) == "I")
                {
                    if (double.Parse(txDigitalHex) < 256)
                    {
                        bandHex = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(25, 2);
                        bandHex = Class1.ConvertString(bandHex, 16, 2);
                        bandHex = Class1.Bu0(bandHex, 8);
                        bandHex = bandHex.Substring(0, 2) + "01" + bandHex.Substring(4, 4);
                        bandHex = Class1.ConvertString(bandHex, 2, 16);
                    }
                    else if (double.Parse(txDigitalHex) > 255)
                    {
                        txDigitalHex = ((double.Parse(txDigitalHex)) - 256).ToString();
                        bandHex = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(25, 2);
                        bandHex = Class1.ConvertString(bandHex, 16, 2);
                        bandHex = Class1.Bu0(bandHex, 8);
                        bandHex = bandHex.Substring(0, 2) + "11" + bandHex.Substring(4, 4);
                        bandHex = Class1.ConvertString(bandHex, 2, 16);
                    }

                }

                txDigitalHex = Class1.ConvertString(txDigitalHex, 10, 16);
                ll[temp2] = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(0, 25) + bandHex + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(27, 2) + toneTypeHex + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(31, 4) + txDigitalHex + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(37, 2);
                Frm_Main.WriteDataBuf[514 + temp2 * 2] = ll[temp2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

                if (temp2 % 2 == 0)
                {
                    toneFlagHex = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(19, 2);
                    toneFlagHex = Class1.ConvertString(toneFlagHex, 16, 2);
                    toneFlagHex = Class1.Bu0(toneFlagHex, 8);
                    toneFlagHex = toneFlagHex.Substring(0, 6) + "10";
                    toneFlagHex = Class1.ConvertString(toneFlagHex, 2, 16);

                    if (comboBox5.Text.Substring(comboBox5.Text.Length - 1, 1) == "I")
                    {
                        txCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        txCodeHex = txCodeHex.Substring(17, 2);
                        txCodeHex = Class1.ConvertString(txCodeHex, 16, 2);
                        txCodeHex = Class1.Bu0(txCodeHex, 8);
                        txCodeHex = "1" + txCodeHex.Substring(1, 7);
                        txCodeHex = Class1.ConvertString(txCodeHex, 2, 16);
                        ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 17) + txCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(19, 20);
                        Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];

                    }
                    txCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                    txCodeHex = txCodeHex.Substring(17, 2);
                    txCodeHex = Class1.ConvertString(txCodeHex, 16, 2);
                    txCodeHex = Class1.Bu0(txCodeHex, 8);
                    // The low seven digits take index − 134; for example, index 150 stores 16
                    // (0010000).
                    txCodeHex = txCodeHex.Substring(0, 1) + Class1.Bu0(Class1.ConvertString((comboBox5.SelectedIndex - 51 - 83).ToString(), 10, 2), 7);
                    txCodeHex = Class1.ConvertString(txCodeHex, 2, 16);

                    ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 17) + txCodeHex + toneFlagHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(21, 18);
                    Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                }

                // Odd-row version: tone byte at 35–36 and code byte at 33–34, with characters
                // 37–38 kept.
                if (temp2 % 2 == 1)
                {
                    toneFlagHex = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(35, 2);
                    toneFlagHex = Class1.ConvertString(toneFlagHex, 16, 2);
                    toneFlagHex = Class1.Bu0(toneFlagHex, 8);
                    toneFlagHex = toneFlagHex.Substring(0, 6) + "10";
                    toneFlagHex = Class1.ConvertString(toneFlagHex, 2, 16);
                    if (comboBox5.Text.Substring(comboBox5.Text.Length - 1, 1) == "I")
                    {
                        txCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        txCodeHex = txCodeHex.Substring(33, 2);
                        txCodeHex = Class1.ConvertString(txCodeHex, 16, 2);
                        txCodeHex = Class1.Bu0(txCodeHex, 8);
                        txCodeHex = "1" + txCodeHex.Substring(1, 7);
                        txCodeHex = Class1.ConvertString(txCodeHex, 2, 16);
                        ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 33) + txCodeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(35, 4);
                        Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                    }
                    txCodeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                    txCodeHex = txCodeHex.Substring(33, 2);
                    txCodeHex = Class1.ConvertString(txCodeHex, 16, 2);
                    txCodeHex = Class1.Bu0(txCodeHex, 8);
                    txCodeHex = txCodeHex.Substring(0, 1) + Class1.Bu0(Class1.ConvertString((comboBox5.SelectedIndex - 51 - 83).ToString(), 10, 2), 7);
                    txCodeHex = Class1.ConvertString(txCodeHex, 2, 16);

                    ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 33) + txCodeHex + toneFlagHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(37, 2);
                    Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                }

            }


            comboBox8.Text = dataGridView1.Rows[temp2].Cells[10].Value.ToString();
            ListIndexes[temp2 * 9 + 7] = comboBox8.SelectedIndex;
            fileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = fileText.Split('\r');

            scanHex = Frm_Main.WriteDataBuf[515 + temp2 * 2].Substring(7, 2);
            scanHex = Class1.ConvertString(scanHex, 16, 2);
            scanHex = Class1.Bu0(scanHex, 8);
            scanHex = scanHex.Substring(0, 6) + Class1.Bu0(Class1.ConvertString(comboBox8.SelectedIndex.ToString(), 10, 2), 2);
            scanHex = Class1.ConvertString(scanHex, 2, 16);
            // Only characters 7–8 change, and the 30 characters after them are kept.
            lll[temp2] = Frm_Main.WriteDataBuf[515 + temp2 * 2].Substring(0, 7) + scanHex + Frm_Main.WriteDataBuf[515 + temp2 * 2].Substring(9, 30);
            Frm_Main.WriteDataBuf[515 + temp2 * 2] = lll[temp2];
            Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

            // The even-row copy goes into the byte at 21–22, with digits 0–5 kept.
            if (temp2 % 2 == 0)
            {
                extraHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                extraHex = extraHex.Substring(21, 2);
                extraHex = Class1.ConvertString(extraHex, 16, 2);
                extraHex = Class1.Bu0(extraHex, 8);
                extraHex = extraHex.Substring(0, 6) + Class1.Bu0(Class1.ConvertString(comboBox8.SelectedIndex.ToString(), 10, 2), 2);
                extraHex = Class1.ConvertString(extraHex, 2, 16);
                extraHex = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 21) + extraHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(23, 16);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = extraHex;
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);


            }
            if (temp2 % 2 == 1)
            {
                extraHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                extraHex = extraHex.Substring(37, 2);
                extraHex = Class1.ConvertString(extraHex, 16, 2);
                extraHex = Class1.Bu0(extraHex, 8);
                extraHex = extraHex.Substring(0, 6) + Class1.Bu0(Class1.ConvertString(comboBox8.SelectedIndex.ToString(), 10, 2), 2);
                extraHex = Class1.ConvertString(extraHex, 2, 16);
                // The odd-row byte at 37–38 is the last one in the line, so nothing is appended
                // after it.
                extraHex = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 37) + extraHex;
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = extraHex;
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);


            }




            // comboBox6 fills slot 6 and takes digits 5–7 of the mode byte, so indexes 0–7 fit.
            // Digits 0–4 keep the comboBox3 and comboBox2 digits written earlier.
            comboBox6.Text = dataGridView1.Rows[temp2].Cells[9].Value.ToString();
            ListIndexes[temp2 * 9 + 6] = comboBox6.SelectedIndex;
            modeHex = null;
            fileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = fileText.Split('\r');

            if (temp2 % 2 == 0)
            {
                modeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                modeHex = modeHex.Substring(9, 2);
                modeHex = Class1.ConvertString(modeHex, 16, 2);
                modeHex = Class1.Bu0(modeHex, 8);
                // Substring(0, 5) keeps digits 0–4, and Bu0 with width 3 shapes the index for
                // digits 5–7.
                modeHex = modeHex.Substring(0, 5) + Class1.Bu0(Class1.ConvertString(comboBox6.SelectedIndex.ToString(), 10, 2), 3);
                modeHex = Class1.ConvertString(modeHex, 2, 16);
                ll[temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 9) + modeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(11, 28);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2 / 2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }
            // Odd-row version at 25–26, with the last 12 characters kept.
            if (temp2 % 2 == 1)
            {
                modeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                modeHex = modeHex.Substring(25, 2);
                modeHex = Class1.ConvertString(modeHex, 16, 2);
                modeHex = Class1.Bu0(modeHex, 8);
                modeHex = modeHex.Substring(0, 5) + Class1.Bu0(Class1.ConvertString(comboBox6.SelectedIndex.ToString(), 10, 2), 3);
                modeHex = Class1.ConvertString(modeHex, 2, 16);
                modeHex = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 25) + modeHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(27, 12);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = modeHex;
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

            }
            // The comboBox7 lower-nibble write from above runs again from a fresh read, using the
            // same cell and slot 1.
            comboBox7.Text = dataGridView1.Rows[temp2].Cells[3].Value.ToString();
            ListIndexes[temp2 * 9 + 1] = comboBox7.SelectedIndex;
            powerHex = null;
            fileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = fileText.Split('\r');

            if (temp2 % 2 == 0)
            {
                powerHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                powerHex = powerHex.Substring(7, 2);
                powerHex = Class1.ConvertString(powerHex, 16, 2);
                powerHex = Class1.Bu0(powerHex, 8);
                // Digits 0–3 keep the upper nibble currently in the file.
                powerHex = powerHex.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(comboBox7.SelectedIndex.ToString(), 10, 2), 4);
                powerHex = Class1.ConvertString(powerHex, 2, 16);
                ll[temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 7) + powerHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(9, 30);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2 / 2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }
            if (temp2 % 2 == 1)
            {
                powerHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                powerHex = powerHex.Substring(23, 2);
                powerHex = Class1.ConvertString(powerHex, 16, 2);
                powerHex = Class1.Bu0(powerHex, 8);
                powerHex = powerHex.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(comboBox7.SelectedIndex.ToString(), 10, 2), 4);
                powerHex = Class1.ConvertString(powerHex, 2, 16);
                ll[temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 23) + powerHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(25, 14);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2 / 2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }

            // The comboBox1 upper-nibble write from above also runs again, using slot 0. Each pass
            // keeps the other nibble.
            comboBox1.Text = dataGridView1.Rows[temp2].Cells[4].Value.ToString();
            ListIndexes[temp2 * 9] = comboBox1.SelectedIndex;
            powerHex = null;
            fileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = fileText.Split('\r');

            if (temp2 % 2 == 0)
            {
                powerHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                powerHex = powerHex.Substring(7, 2);
                powerHex = Class1.ConvertString(powerHex, 16, 2);
                powerHex = Class1.Bu0(powerHex, 8);
                // For example, index 2 gives 0010, which is followed by the kept lower digits.
                powerHex = Class1.Bu0(Class1.ConvertString(comboBox1.SelectedIndex.ToString(), 10, 2), 4) + powerHex.Substring(4, 4);
                powerHex = Class1.ConvertString(powerHex, 2, 16);
                ll[temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 7) + powerHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(9, 30);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2 / 2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }
            if (temp2 % 2 == 1)
            {
                powerHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                powerHex = powerHex.Substring(23, 2);
                powerHex = Class1.ConvertString(powerHex, 16, 2);
                powerHex = Class1.Bu0(powerHex, 8);
                powerHex = Class1.Bu0(Class1.ConvertString(comboBox1.SelectedIndex.ToString(), 10, 2), 4) + powerHex.Substring(4, 4);
                powerHex = Class1.ConvertString(powerHex, 2, 16);
                ll[temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 23) + powerHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(25, 14);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2 / 2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }

            // comboBox9 fills slot 8 and takes digits 4–5 of the byte at 21–22 or 37–38. The
            // comboBox8 digits 6–7 in the same byte are kept.
            comboBox9.Text = dataGridView1.Rows[temp2].Cells[11].Value.ToString();
            ListIndexes[temp2 * 9 + 8] = comboBox9.SelectedIndex;
            extraHex = null;
            fileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = fileText.Split('\r');

            if (temp2 % 2 == 0)
            {
                extraHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                extraHex = extraHex.Substring(21, 2);
                extraHex = Class1.ConvertString(extraHex, 16, 2);
                extraHex = Class1.Bu0(extraHex, 8);
                // Digits 0–3 and 6–7 are kept and the two-digit index replaces digits 4–5, so
                // indexes 0–3 fit.
                extraHex = extraHex.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(comboBox9.SelectedIndex.ToString(), 10, 2), 2) + extraHex.Substring(6, 2);
                extraHex = Class1.ConvertString(extraHex, 2, 16);
                extraHex = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 21) + extraHex + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(23, 16);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = extraHex;
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);


            }
            if (temp2 % 2 == 1)
            {
                extraHex = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                extraHex = extraHex.Substring(37, 2);
                extraHex = Class1.ConvertString(extraHex, 16, 2);
                extraHex = Class1.Bu0(extraHex, 8);
                extraHex = extraHex.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(comboBox9.SelectedIndex.ToString(), 10, 2), 2) + extraHex.Substring(6, 2);
                extraHex = Class1.ConvertString(extraHex, 2, 16);
                // As in the comboBox8 step, the odd-row byte ends the line and nothing follows it.
                extraHex = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 37) + extraHex;
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = extraHex;
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }
        }
    }
}
