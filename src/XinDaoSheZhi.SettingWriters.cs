/*
 * Writes one channel's settings from the form's combo boxes into the file at
 * Frm_Main.GiFilePathName, with one method per setting. Each method records the selection in
 * ListIndexes, rereads the file into Frm_Main.WriteDataBuf split on '\r', and edits one or two hex
 * bytes in that channel's records. The channel is temp2, so it must be set before any method runs.
 * A byte is edited by turning its two hex characters into an 8-character bit string, overwriting a
 * bit field with the selected index in binary, converting back to hex and splicing it into the
 * record. The file is saved after every edited record.
 */
using System.Windows.Forms;

namespace SetMDIForm
{
    public partial class 信道设置 : Form
    {
        //调制速率的设置

        public void Interval()
        {
            // ListIndexes keeps nine slots per channel: 0 transmit code, 1 receive code, 2 rate,
            // 3 power, 6 modulation type.
            ListIndexes[temp2 * 9 + 2] = comboBox2.SelectedIndex;
            string bb = null;
            string jj = null;
            // Rereading here instead of reusing the buffer means the edit starts from the saved
            // file and not from stale memory.
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            // Each channel has its own record at 514 + temp2 * 2. For example, channel 3 uses
            // record 520.
            jj = Frm_Main.WriteDataBuf[514 + temp2 * 2];
            jj = jj.Substring(25, 2);
            jj = Class1.ConvertString(jj, 16, 2);
            jj = Class1.Bu0(jj, 8);
            // Only characters 4 and 5 of the bit string hold the rate, so the field holds indexes
            // 0 to 3. Example: hex A7 is 10100111. Index 2 gives 1010 + 10 + 11 = 10101011, which
            // is AB.
            jj = jj.Substring(0, 4)
                + Class1.Bu0(Class1.ConvertString(this.comboBox2.SelectedIndex.ToString(), 10, 2), 2)
                + jj.Substring(6, 2);
            jj = Class1.ConvertString(jj, 2, 16);
            // The rebuilt record keeps 25 characters, the new byte and 12 more, so it is exactly
            // 39 characters and anything after column 39 is dropped.
            ll[temp2] = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(0, 25) + jj
                + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(27, 12);
            Frm_Main.WriteDataBuf[514 + temp2 * 2] = ll[temp2];
            Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

            // Two adjacent channels share record 714 + temp2 / 2. Even channels use the byte at
            // columns 9 and 10, and odd channels use columns 25 and 26. Example: channels 2 and 3
            // both use record 715.
            if (temp2 % 2 == 0)
            {
                bb = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(9, 2);
                bb = Class1.ConvertString(bb, 16, 2);
                bb = Class1.Bu0(bb, 8);
                // In this shared byte the rate sits at bit-string positions 3 and 4, not at 4 and
                // 5 as in the per-channel record.
                bb = bb.Substring(0, 3)
                    + Class1.Bu0(Class1.ConvertString(this.comboBox2.SelectedIndex.ToString(), 10, 2), 2)
                    + bb.Substring(5, 3);
                bb = Class1.ConvertString(bb, 2, 16);
                bb = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 9) + bb + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(11, 28);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = bb;
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }
            if (temp2 % 2 == 1)
            {
                // This is the odd channel's copy of the byte, 16 columns to the right of the even
                // channel's copy.
                bb = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(25, 2);
                bb = Class1.ConvertString(bb, 16, 2);
                bb = Class1.Bu0(bb, 8);
                bb = bb.Substring(0, 3)
                    + Class1.Bu0(Class1.ConvertString(this.comboBox2.SelectedIndex.ToString(), 10, 2), 2)
                    + bb.Substring(5, 3);
                bb = Class1.ConvertString(bb, 2, 16);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 25) + bb +
                     Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(27, 12);
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);


            }
        }
        //功率的设置

        public void Power()
        {
            // Slot 3 of the nine per-channel ListIndexes slots holds the power selection.
            ListIndexes[temp2 * 9 + 3] = comboBox3.SelectedIndex;
            string bb = null;
            string jj = null;
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            jj = Frm_Main.WriteDataBuf[514 + temp2 * 2];
            // Power is stored in the byte after the rate byte, at columns 27 and 28, in the same
            // bit positions 4 and 5. The rebuilt record again ends up 39 characters long.
            jj = jj.Substring(27, 2);
            jj = Class1.ConvertString(jj, 16, 2);
            jj = Class1.Bu0(jj, 8);
            jj = jj.Substring(0, 4)
                + Class1.Bu0(Class1.ConvertString(this.comboBox3.SelectedIndex.ToString(), 10, 2), 2)
                + jj.Substring(6, 2);
            jj = Class1.ConvertString(jj, 2, 16);
            ll[temp2] = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(0, 27) + jj
                + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(29, 10);
            Frm_Main.WriteDataBuf[514 + temp2 * 2] = ll[temp2];
            Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

            // The shared byte edited here is the same byte that Interval and FMModelType edit.
            // Each method overwrites only its own bits, so the three settings live side by side in
            // it.
            if (temp2 % 2 == 0)
            {
                bb = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                bb = bb.Substring(9, 2);
                bb = Class1.ConvertString(bb, 16, 2);
                bb = Class1.Bu0(bb, 8);
                // Power takes positions 1 and 2. Position 0 and the rate and modulation bits to
                // the right are carried over. Example: 5C is 01011100. Index 1 gives 0 + 01 +
                // 11100 = 00111100, which is 3C.
                bb = bb.Substring(0, 1)
                    + Class1.Bu0(Class1.ConvertString(this.comboBox3.SelectedIndex.ToString(), 10, 2), 2)
                    + bb.Substring(3, 5);
                bb = Class1.ConvertString(bb, 2, 16);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 9) + bb +
                     Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(11, 28);
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

            }
            if (temp2 % 2 == 1)
            {
                bb = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                bb = bb.Substring(25, 2);
                bb = Class1.ConvertString(bb, 16, 2);
                bb = Class1.Bu0(bb, 8);
                // This branch uses the same layout for the odd channel at columns 25 and 26.
                bb = bb.Substring(0, 1)
                    + Class1.Bu0(Class1.ConvertString(this.comboBox3.SelectedIndex.ToString(), 10, 2), 2)
                    + bb.Substring(3, 5);
                bb = Class1.ConvertString(bb, 2, 16);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 25) + bb +
                     Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(27, 12);
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

            }

        }

        //发射亚音编码设置
        public void SendColorCode()
        {
            // Only the shared record is written here. The transmit code lives in the byte before
            // the rate and power byte: columns 7 and 8 for even channels and columns 23 and 24 for
            // odd ones.
            ListIndexes[temp2 * 9] = comboBox1.SelectedIndex;
            string bb = null;
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            if (temp2 % 2 == 0)
            {
                bb = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                bb = bb.Substring(7, 2);
                bb = Class1.ConvertString(bb, 16, 2);
                bb = Class1.Bu0(bb, 8);
                // The transmit code fills the high four bits, so indexes 0 to 15 fit, and the low
                // four bits are kept for the receive code. Example: 3F is 00111111. Index 9 gives
                // 1001 + 1111 = 10011111, which is 9F.
                bb = Class1.Bu0(Class1.ConvertString(this.comboBox1.SelectedIndex.ToString(), 10, 2), 4) + bb.Substring(4, 4);
                bb = Class1.ConvertString(bb, 2, 16);
                ll[temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 7) + bb +
                     Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(9, 30);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2 / 2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }
            if (temp2 % 2 == 1)
            {
                bb = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                // For the odd channel the prefix is 23 characters and the suffix is 14, which
                // keeps the record 39 characters long.
                bb = bb.Substring(23, 2);
                bb = Class1.ConvertString(bb, 16, 2);
                bb = Class1.Bu0(bb, 8);
                bb = Class1.Bu0(Class1.ConvertString(this.comboBox1.SelectedIndex.ToString(), 10, 2), 4) + bb.Substring(4, 4);
                bb = Class1.ConvertString(bb, 2, 16);
                ll[temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 23) + bb +
                     Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(25, 14);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2 / 2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

            }
        }
        //接收亚音编码设置

        public void ReceiveColorCode()
        {
            // Slot 1 of ListIndexes holds the receive code. It shares a byte with the transmit
            // code written by SendColorCode.
            ListIndexes[temp2 * 9 + 1] = comboBox7.SelectedIndex;
            string bb = null;
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            if (temp2 % 2 == 0)
            {
                bb = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                bb = bb.Substring(7, 2);
                bb = Class1.ConvertString(bb, 16, 2);
                bb = Class1.Bu0(bb, 8);
                // The receive code fills the low four bits and the high four bits are kept.
                // Example: 3F with index 5 gives 0011 + 0101 = 00110101, which is 35.
                bb = bb.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(this.comboBox7.SelectedIndex.ToString(), 10, 2), 4);
                bb = Class1.ConvertString(bb, 2, 16);
                ll[temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 7) + bb +
                     Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(9, 30);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2 / 2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }
            if (temp2 % 2 == 1)
            {
                bb = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                bb = bb.Substring(23, 2);
                bb = Class1.ConvertString(bb, 16, 2);
                bb = Class1.Bu0(bb, 8);
                // The odd-channel branch edits the same byte position as SendColorCode's odd
                // branch but writes the other half of the byte.
                bb = bb.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(this.comboBox7.SelectedIndex.ToString(), 10, 2), 4);
                bb = Class1.ConvertString(bb, 2, 16);
                ll[temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 23) + bb +
                     Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(25, 14);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2 / 2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

            }
        }
        //调制方式设置

        public void FMModelType()
        {
            // Slot 6 of ListIndexes holds the modulation type. It goes in the low three bits of
            // the byte that also holds power and rate.
            ListIndexes[temp2 * 9 + 6] = comboBox6.SelectedIndex;
            string bb = null;
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            if (temp2 % 2 == 0)
            {
                bb = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                bb = bb.Substring(9, 2);
                bb = Class1.ConvertString(bb, 16, 2);
                bb = Class1.Bu0(bb, 8);
                // The modulation type uses three bits, so indexes 0 to 7 fit, and positions 0 to 4
                // are kept. Example: 3C is 00111100. Index 6 gives 00111 + 110 = 00111110, which
                // is 3E.
                bb = bb.Substring(0, 5) + Class1.Bu0(Class1.ConvertString(this.comboBox6.SelectedIndex.ToString(), 10, 2), 3);
                bb = Class1.ConvertString(bb, 2, 16);
                ll[temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 9) + bb +
                     Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(11, 28);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2 / 2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }
            if (temp2 % 2 == 1)
            {
                bb = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                bb = bb.Substring(25, 2);
                bb = Class1.ConvertString(bb, 16, 2);
                bb = Class1.Bu0(bb, 8);
                // The odd channel's copy of the byte is at columns 25 and 26. It holds the same
                // bits that Interval and Power edit for that channel.
                bb = bb.Substring(0, 5) + Class1.Bu0(Class1.ConvertString(this.comboBox6.SelectedIndex.ToString(), 10, 2), 3);
                bb = Class1.ConvertString(bb, 2, 16);
                ll[temp2 / 2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 25) + bb +
                     Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(27, 12);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2 / 2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

            }
        }
    }
}
