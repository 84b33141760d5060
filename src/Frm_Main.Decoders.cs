/*
 * Decodes one channel's settings from lines of hex text and fills the 信道设置 arrays, with the field
 * y as the channel index and nine ListIndexes slots per channel. ChuliFile handles frequency, rate
 * and power, ChuliFile1 the tone codes and signal type, ChuliFile2 the dual-watch and guard
 * levels, and ChuliFile3 the two channel-number slots. Each of these re-reads the file at
 * GiFilePathName into WriteDataBuf, split on '\r', and takes bit fields from bytes written as two
 * hex characters, turned into a padded 8-digit bit string. An out-of-range value falls back to 0.
 * When the file's copy of a field differs from the value kept, that hex pair is patched in
 * WriteDataBuf and the whole buffer is saved at once, so the next method's re-read sees the
 * change. Frequencyrange sets the range digit that ChuliFile3 tests, and Turn reverses byte order.
 */
using System;

namespace SetMDIForm
{
	public partial class Frm_Main : System.Windows.Forms.Form
	{
        //保留双守
        public void ChuliFile2(string ll)
        {
            string t = null;
            string val = null;
            string m = null;
            string mm4 = null;
            string mm5 = null;
            //从EXCEL文件读内容
            //把一个国籍的数据分开每行
            WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            //把01、02转换成：0000 0001
            m = ll.Substring(0, 2);
            // Padding to 8 digits puts the lowest two bits at positions 6-7 of the string even for
            // a small byte such as "01", whose binary form is just "1".
            m = Class1.ConvertString(m, 16, 2);
            m = Class1.Bu0(m, 8);
            //取出最低两位（二进制）
            m = m.Substring(6, 2);
            //把两位二进制转换成十进制
            m = Class1.ConvertString(m, 2, 10);
            //判断值是否小于3
            if (Int32.Parse(m) < 3)
            {
                //如果小于3那么直接讲值保存到临时数组
                信道设置.ListIndexes[7 + y * 9] = Int32.Parse(m);
            }
            else
            {
                //如果大于3那么设置默认值
                m = "0";
                // Two bits can only reach 3, so 3 is the one value that lands here. Resetting m as
                // well as the slot makes the file checks below write 0 back.
                信道设置.ListIndexes[7 + y * 9] = Int32.Parse(m);
            }
            //检测EXCEL表格中双守中断电平是否与该值一致，如果不一致那么把该值写回
            mm4 = Frm_Main.WriteDataBuf[515 + y * 2].Substring(7, 2);
            mm4 = Class1.ConvertString(mm4, 16, 2);
            mm4 = Class1.Bu0(mm4, 8);
            // m is padded to two binary digits for the comparison, so "2" compares as "10" and "0"
            // as "00".
            if (mm4.Substring(6, 2) != Class1.Bu0(Class1.ConvertString(m, 10, 2),2))
            {
                // Only the low two bits change. For example, 0xA7 (10100111) with m = 2 becomes
                // 10100110, which is 0xA6.
                mm4 = mm4.Substring(0, 6) + Class1.Bu0(Class1.ConvertString(m, 10, 2), 2);
                mm4 = Class1.ConvertString(mm4, 2, 16);
                // The piece is rebuilt from 7 + 2 + 30 characters, so it must be at least 39
                // characters long or Substring throws.
                mm4 = WriteDataBuf[515 + y * 2].Substring(0, 7) + mm4 + WriteDataBuf[515 + y * 2].Substring(9, 30);
                WriteDataBuf[515 + y * 2] = mm4;
                // This is saved at once because the next decoder re-reads the file and would
                // otherwise lose this edit.
                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
            }
            //保留双守偶数处理
            if (y % 2 == 0)
            {
                t = Frm_Main.WriteDataBuf[714 + y / 2];
                t = t.Substring(21, 2);
                t = Class1.ConvertString(t, 16, 2);
                t = Class1.Bu0(t, 8);
                t = t.Substring(6, 2);
                t = Class1.ConvertString(t, 2, 10);
                // Only a mismatch leads to a write, so a file that already agrees is not saved
                // again.
                if (t != m)
                {
                    val = m;
                    t = Frm_Main.WriteDataBuf[714 + y / 2].Substring(21, 2);
                    t = Class1.ConvertString(t, 16, 2);
                    t = Class1.Bu0(t, 8);
                    // The high six bits of the file byte are kept and only the low two are set to
                    // m.
                    t = t.Substring(0, 6) + Class1.Bu0(Class1.ConvertString(val, 10, 2), 2);
                    t = Class1.ConvertString(t, 2, 16);
                    // 21 + 2 + 16 characters, the same 39-character width as above.
                    t = Frm_Main.WriteDataBuf[714 + y / 2].Substring(0, 21) + t + Frm_Main.WriteDataBuf[714 + y / 2].Substring(23, 16);
                    Frm_Main.WriteDataBuf[714 + y / 2] = t;
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                }
            }
            //保留双守奇数处理
            if (y % 2 == 1)
            {
                // The odd channel's copy is the byte at columns 37-38 of the same shared line.
                t = Frm_Main.WriteDataBuf[714 + y / 2];
                t = t.Substring(37, 2);
                t = Class1.ConvertString(t, 16, 2);
                t = Class1.Bu0(t, 8);
                t = t.Substring(6, 2);
                t = Class1.ConvertString(t, 2, 10);
                if (t != m)
                {
                    val = m;
                    t = Frm_Main.WriteDataBuf[714 + y / 2].Substring(37, 2);
                    t = Class1.ConvertString(t, 16, 2);
                    t = Class1.Bu0(t, 8);
                    t = t.Substring(0, 6) + Class1.Bu0(Class1.ConvertString(val, 10, 2), 2);
                    t = Class1.ConvertString(t, 2, 16);
                    // Columns 37-38 are the last pair of the 39, so the line is rebuilt from
                    // columns 0-36 plus the new pair, with nothing after it.
                    t = Frm_Main.WriteDataBuf[714 + y / 2].Substring(0, 37) + t;
                    Frm_Main.WriteDataBuf[714 + y / 2] = t;
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                }
            }
            //保留守护偶数处理
            if (y % 2 == 0)
            {
                // Here the file byte is the source: bits 4-5 of the even channel's byte at columns
                // 21-22 give the guard level for slot 8.
                t = Frm_Main.WriteDataBuf[714 + y / 2];
                t = t.Substring(21, 2);
                t = Class1.ConvertString(t, 16, 2);
                t = Class1.Bu0(t, 8);
                t = t.Substring(4, 2);
                t = Class1.ConvertString(t, 2, 10);
                // Bits 4-5 can hold 0-3, and 3 falls back to 0.
                if (Int32.Parse(t) < 3)
                {
                    信道设置.ListIndexes[8 + y * 9] = Int32.Parse(t);
                }
                else
                {
                    t = "0";
                    信道设置.ListIndexes[8 + y * 9] = Int32.Parse(t);
                }

                mm5 = Frm_Main.WriteDataBuf[714 + y / 2];
                mm5 = mm5.Substring(21, 2);
                mm5 = Class1.ConvertString(mm5, 16, 2);
                mm5 = Class1.Bu0(mm5, 8);
                // After clamping, these bits differ from t only when they held 3, so the write
                // below puts 00 in their place.
                if (mm5.Substring(4, 2) != Class1.Bu0(Class1.ConvertString(t, 10, 2), 2))
                {
                    // Bits 0-3 and 6-7 are kept. For example, 0x3C (00111100) has 11 at bits 4-5
                    // and becomes 00110000, which is 0x30.
                    mm5 = mm5.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(t, 10, 2), 2) + mm5.Substring(6, 2);
                    mm5 = Class1.ConvertString(mm5, 2, 16);
                    // The piece is rebuilt from 21 + 2 + 16 characters.
                    mm5 = Frm_Main.WriteDataBuf[714 + y / 2].Substring(0, 21) + mm5 + Frm_Main.WriteDataBuf[714 + y / 2].Substring(23, 16);
                    Frm_Main.WriteDataBuf[714 + y / 2] = mm5;
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                }
            }
            //保留守护奇数处理
            if (y % 2 == 1)
            {
                // The odd channel's guard level comes from bits 4-5 of the byte at columns 37-38.
                t = Frm_Main.WriteDataBuf[714 + y / 2];
                t = t.Substring(37, 2);
                t = Class1.ConvertString(t, 16, 2);
                t = Class1.Bu0(t, 8);
                t = t.Substring(4, 2);
                t = Class1.ConvertString(t, 2, 10);
                if (Int32.Parse(t) < 3)
                {
                    信道设置.ListIndexes[8 + y * 9] = Int32.Parse(t);
                }
                else
                {
                    t = "0";
                    信道设置.ListIndexes[8 + y * 9] = Int32.Parse(t);
                }

                mm5 = Frm_Main.WriteDataBuf[714 + y / 2];
                mm5 = mm5.Substring(37, 2);
                mm5 = Class1.ConvertString(mm5, 16, 2);
                mm5 = Class1.Bu0(mm5, 8);
                if (mm5.Substring(4, 2) != Class1.Bu0(Class1.ConvertString(t, 10, 2), 2))
                {
                    // The same bit splice as for the even channel, on the last byte of the line.
                    mm5 = mm5.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(t, 10, 2), 2) + mm5.Substring(6, 2);
                    mm5 = Class1.ConvertString(mm5, 2, 16);
                    // Nothing follows columns 37-38, so the line ends with the new pair.
                    mm5 = Frm_Main.WriteDataBuf[714 + y / 2].Substring(0, 37) + mm5;
                    Frm_Main.WriteDataBuf[714 + y / 2] = mm5;
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                }
            }
        }
        public void ChuliFile3(string ll)
        {
            string t = null;
            string m = null;
            string mm2 = null;
            string mm3 = null;
            string mm4 = null;
            string mm5 = null;
            //读取数据
            // Splitting on '\r' alone leaves the '\n' of a CRLF ending at the start of the next
            // piece. The fixed column offsets used below count from the start of each piece as
            // split, so the split and the offsets must change together.
            WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            //处理偶数行
            if (y % 2 == 0)
            {
                // The type is the low three bits: "001" is analog, "000" is digital, and any other
                // value is neither. For example, 0x09 (00001001) is analog.
                t = ll.Substring(2, 2);
                t = Class1.ConvertString(t, 16, 2);
                t = Class1.Bu0(t, 8);
                t = t.Substring(5, 3);
                if (t == "001")
                {
                    // The analog number is the low six bits (0-63), and 51-63 fall back to 0.
                    m = ll.Substring(4, 2);
                    m = Class1.ConvertString(m, 16, 2);
                    m = Class1.Bu0(m, 8);
                    m = m.Substring(2, 6);
                    m = Class1.ConvertString(m, 2, 10);
                    //判断模拟信道值是否大于50
                    if (Int32.Parse(m) < 51)
                    {
                        信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m);
                    }
                    else
                    {
                        // m is reset too, so the file is made to hold 0 as well.
                        m = "0";
                        信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m);
                    }
                    // The file's analog field for slot 4 is the low six bits of columns 11-12,
                    // compared with m padded to six binary digits.
                    mm2 = Frm_Main.WriteDataBuf[714 + y / 2].Substring(11, 2);
                    mm2 = Class1.ConvertString(mm2, 16, 2);
                    mm2 = Class1.Bu0(mm2, 8);
                    if (mm2.Substring(2, 6) != Class1.Bu0(Class1.ConvertString(m, 10, 2), 6))
                    {
                        // The whole byte is replaced by m in hex, so the file's top two bits come
                        // out clear whatever they held.
                        mm2 = m.ToString();
                        mm2 = Class1.ConvertString(mm2, 10, 16);
                        // The piece is rebuilt from 11 + 2 + 26 characters.
                        mm2 = WriteDataBuf[714 + y / 2].Substring(0, 11) + mm2 + WriteDataBuf[714 + y / 2].Substring(13, 26);
                        WriteDataBuf[714 + y / 2] = mm2;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
              	
                if (t == "000")
                {
                    // DTMF.FrequencyRange is the hundreds digit set by Frequencyrange. Ranges 2-5
                    // take this branch and every other value takes the else branch.
                    if (DTMF.FrequencyRange == 5 || DTMF.FrequencyRange == 4 || DTMF.FrequencyRange == 3 || DTMF.FrequencyRange == 2)
                    {
                        //处理数字信道一
                        m = ll.Substring(6, 2);
                        m = Class1.ConvertString(m, 16, 2);
                        m = Class1.Bu0(m, 8);
                        // The top bit of ll's byte at 6-7 picks digital channel one (0) or two
                        // (1). The other seven bits are the number n, from 0 to 127.
                        if (m.Substring(0, 1) == "0")
                        {
                            m = m.Substring(1, 7);
                            m = Class1.ConvertString(m, 2, 10);
                            // n must be below 83, and 83-127 fall back to 0.
                            if (Int32.Parse(m) < 83)
                            {
                                // Channel one maps n to 51 + n, so 0x05 gives slot value 56.
                                信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m) + 51;
                            }
                            else
                            {
                                m = "0";
                                // With n reset to 0 the slot holds 51, the first digital-one
                                // entry, and the file is made to hold 0.
                                信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m) + 51;
                            }
                            mm3 = Frm_Main.WriteDataBuf[714 + y / 2];
                            mm3 = mm3.Substring(13, 2);
                            mm3 = Class1.ConvertString(mm3, 16, 2);
                            mm3 = Class1.Bu0(mm3, 8);
                            // The file's digital field for slot 4 is the low seven bits of columns
                            // 13-14, compared with n padded to seven binary digits.
                            if (Class1.Bu0(Class1.ConvertString(m, 10, 2), 7) != mm3.Substring(1, 7))
                            {
                                // Only the low seven bits change, and the top bit stays as the
                                // file had it.
                                mm3 = mm3.Substring(0, 1) + Class1.Bu0(Class1.ConvertString(m, 10, 2), 7);
                                mm3 = Class1.ConvertString(mm3, 2, 16);
                                // The piece is rebuilt from 13 + 2 + 24 characters.
                                mm3 = WriteDataBuf[714 + y / 2].Substring(0, 13) + mm3 + WriteDataBuf[714 + y / 2].Substring(15, 24);
                                WriteDataBuf[714 + y / 2] = mm3;
                                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                            }
                        }
                        //处理数字信道二
                        m = ll.Substring(6, 2);
                        // m was cut to seven bits above, so the byte is read from ll again. Only
                        // one of the two top-bit tests can pass, so only one block runs.
                        m = Class1.ConvertString(m, 16, 2);
                        m = Class1.Bu0(m, 8);
                        if (m.Substring(0, 1) == "1")
                        {
                            m = m.Substring(1, 7);
                            m = Class1.ConvertString(m, 2, 10);
                            if (Int32.Parse(m) < 83)
                            {
                                // Channel two maps n to 51 + 83 + n. For example, 0x85 (10000101)
                                // gives n = 5 and slot value 139.
                                信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m) + 51 + 83;
                            }
                            else
                            {
                                m = "0";
                                // Out of range, the slot holds 134, the first digital-two entry.
                                信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m) + 51 + 83;
                            }
                            mm3 = Frm_Main.WriteDataBuf[714 + y / 2];
                            mm3 = mm3.Substring(13, 2);
                            mm3 = Class1.ConvertString(mm3, 16, 2);
                            mm3 = Class1.Bu0(mm3, 8);
                            if (Class1.Bu0(Class1.ConvertString(m, 10, 2), 7) != mm3.Substring(1, 7))
                            {
                                // Here too only the low seven bits are written, so the file's top
                                // bit is not set from ll's.
                                mm3 = mm3.Substring(0, 1) + Class1.Bu0(Class1.ConvertString(m, 10, 2), 7);
                                mm3 = Class1.ConvertString(mm3, 2, 16);
                                mm3 = WriteDataBuf[714 + y / 2].Substring(0, 13) + mm3 + WriteDataBuf[714 + y / 2].Substring(15, 24);
                                WriteDataBuf[714 + y / 2] = mm3;
                                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                            }
                        }
                    }
                    else
                    {
                        //处理数字信道一
                        m = ll.Substring(6, 2);
                        // For ranges other than 2-5, the byte at 6-7 is decoded the same way.
                        m = Class1.ConvertString(m, 16, 2);
                        m = Class1.Bu0(m, 8);
                        if (m.Substring(0, 1) == "0")
                        {
                            m = m.Substring(1, 7);
                            m = Class1.ConvertString(m, 2, 10);
                            if (Int32.Parse(m) < 83)
                            {
                                // Digital channel one gives 51 + n.
                                信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m) + 51;
                            }
                            else
                            {
                                m = "0";
                                信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m) + 51;
                            }
                            mm3 = Frm_Main.WriteDataBuf[714 + y / 2];
                            mm3 = mm3.Substring(13, 2);
                            mm3 = Class1.ConvertString(mm3, 16, 2);
                            mm3 = Class1.Bu0(mm3, 8);
                            if (Class1.Bu0(Class1.ConvertString(m, 10, 2), 7) != mm3.Substring(1, 7))
                            {
                                mm3 = mm3.Substring(0, 1) + Class1.Bu0(Class1.ConvertString(m, 10, 2), 7);
                                mm3 = Class1.ConvertString(mm3, 2, 16);
                                mm3 = WriteDataBuf[714 + y / 2].Substring(0, 13) + mm3 + WriteDataBuf[714 + y / 2].Substring(15, 24);
                                WriteDataBuf[714 + y / 2] = mm3;
                                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                            }
                        }
                        //处理数字信道二
                        m = ll.Substring(6, 2);
                        m = Class1.ConvertString(m, 16, 2);
                        m = Class1.Bu0(m, 8);
                        if (m.Substring(0, 1) == "1")
                        {
                            m = m.Substring(1, 7);
                            m = Class1.ConvertString(m, 2, 10);
                            if (Int32.Parse(m) < 83)
                            {
                                // Digital channel two gives 134 + n.
                                信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m) + 51 + 83;
                            }
                            else
                            {
                                m = "0";
                                信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m) + 51 + 83;
                            }
                            mm3 = Frm_Main.WriteDataBuf[714 + y / 2];
                            mm3 = mm3.Substring(13, 2);
                            mm3 = Class1.ConvertString(mm3, 16, 2);
                            mm3 = Class1.Bu0(mm3, 8);
                            if (Class1.Bu0(Class1.ConvertString(m, 10, 2), 7) != mm3.Substring(1, 7))
                            {
                                mm3 = mm3.Substring(0, 1) + Class1.Bu0(Class1.ConvertString(m, 10, 2), 7);
                                mm3 = Class1.ConvertString(mm3, 2, 16);
                                mm3 = WriteDataBuf[714 + y / 2].Substring(0, 13) + mm3 + WriteDataBuf[714 + y / 2].Substring(15, 24);
                                WriteDataBuf[714 + y / 2] = mm3;
                                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                            }
                        }
                    }
                }
                //既不是模拟也不是数字时，把该字段的值设置为0
                if (t != "000" && t != "001")
                {
                    // When the type is neither analog nor digital, slot 4 keeps its previous value
                    // and only the file's analog field at columns 11-12 is made 0.
                    m = "0";
                    mm2 = WriteDataBuf[714 + y / 2].Substring(11, 2);
                    mm2 = Class1.ConvertString(mm2, 16, 2);
                    mm2 = Class1.Bu0(mm2, 8);
                    if (mm2.Substring(2, 6) != Class1.Bu0(Class1.ConvertString(m, 10, 2), 6))
                    {
                        // As in the analog case, the whole byte is written from m.
                        mm2 = m.ToString();
                        mm2 = Class1.ConvertString(mm2, 10, 16);
                        mm2 = WriteDataBuf[714 + y / 2].Substring(0, 11) + mm2 + WriteDataBuf[714 + y / 2].Substring(13, 26);
                        WriteDataBuf[714 + y / 2] = mm2;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
            }
            //处理奇数行
            if (y % 2 == 1)
            {
                // The odd channel's type byte is at ll 18-19, which is 2 + 16.
                t = ll.Substring(18, 2);
                t = Class1.ConvertString(t, 16, 2);
                t = Class1.Bu0(t, 8);
                t = t.Substring(5, 3);
                if (t == "001")
                {
                    // The odd analog number is at ll 20-21, and its file copy is at columns 27-28.
                    m = ll.Substring(20, 2);
                    m = Class1.ConvertString(m, 16, 2);
                    m = Class1.Bu0(m, 8);
                    m = m.Substring(2, 6);
                    m = Class1.ConvertString(m, 2, 10);
                    //判断模拟信道值是否大于50
                    if (Int32.Parse(m) < 51)
                    {
                        信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m);
                    }
                    else
                    {
                        m = "0";
                        信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m);
                    }
                    mm2 = Frm_Main.WriteDataBuf[714 + y / 2].Substring(27, 2);
                    mm2 = Class1.ConvertString(mm2, 16, 2);
                    mm2 = Class1.Bu0(mm2, 8);
                    if (mm2.Substring(2, 6) != Class1.Bu0(Class1.ConvertString(m, 10, 2), 6))
                    {
                        mm2 = m.ToString();
                        mm2 = Class1.ConvertString(mm2, 10, 16);
                        // The piece is rebuilt from 27 + 2 + 10 characters.
                        mm2 = WriteDataBuf[714 + y / 2].Substring(0, 27) + mm2 + WriteDataBuf[714 + y / 2].Substring(29, 10);
                        WriteDataBuf[714 + y / 2] = mm2;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
              	
                if (t == "000")
                {
                    //处理数字信道一
                    if (DTMF.FrequencyRange == 5 || DTMF.FrequencyRange == 4 || DTMF.FrequencyRange == 3 || DTMF.FrequencyRange == 2)
                    {
                        // The odd digital byte is at ll 22-23, and its file copy is at columns
                        // 29-30.
                        m = ll.Substring(22, 2);
                        m = Class1.ConvertString(m, 16, 2);
                        m = Class1.Bu0(m, 8);
                        if (m.Substring(0, 1) == "0")
                        {
                            m = m.Substring(1, 7);
                            m = Class1.ConvertString(m, 2, 10);
                            if (Int32.Parse(m) < 83)
                            {
                                // 51 + n for digital channel one.
                                信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m) + 51;
                            }
                            else
                            {
                                m = "0";
                                信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m) + 51;
                            }
                            mm3 = Frm_Main.WriteDataBuf[714 + y / 2];
                            mm3 = mm3.Substring(29, 2);
                            mm3 = Class1.ConvertString(mm3, 16, 2);
                            mm3 = Class1.Bu0(mm3, 8);
                            if (Class1.Bu0(Class1.ConvertString(m, 10, 2), 7) != mm3.Substring(1, 7))
                            {
                                mm3 = mm3.Substring(0, 1) + Class1.Bu0(Class1.ConvertString(m, 10, 2), 7);
                                mm3 = Class1.ConvertString(mm3, 2, 16);
                                // The piece is rebuilt from 29 + 2 + 8 characters.
                                mm3 = WriteDataBuf[714 + y / 2].Substring(0, 29) + mm3 + WriteDataBuf[714 + y / 2].Substring(31, 8);
                                WriteDataBuf[714 + y / 2] = mm3;
                                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                            }
                        }
                        //处理数字信道二
                        m = ll.Substring(22, 2);
                        m = Class1.ConvertString(m, 16, 2);
                        m = Class1.Bu0(m, 8);
                        if (m.Substring(0, 1) == "1")
                        {
                            m = m.Substring(1, 7);
                            m = Class1.ConvertString(m, 2, 10);
                            if (Int32.Parse(m) < 83)
                            {
                                // 134 + n for digital channel two.
                                信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m) + 51 + 83;
                            }
                            else
                            {
                                m = "0";
                                信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m) + 51 + 83;
                            }
                            mm3 = Frm_Main.WriteDataBuf[714 + y / 2];
                            mm3 = mm3.Substring(29, 2);
                            mm3 = Class1.ConvertString(mm3, 16, 2);
                            mm3 = Class1.Bu0(mm3, 8);
                            if (Class1.Bu0(Class1.ConvertString(m, 10, 2), 7) != mm3.Substring(1, 7))
                            {
                                mm3 = mm3.Substring(0, 1) + Class1.Bu0(Class1.ConvertString(m, 10, 2), 7);
                                mm3 = Class1.ConvertString(mm3, 2, 16);
                                mm3 = WriteDataBuf[714 + y / 2].Substring(0, 29) + mm3 + WriteDataBuf[714 + y / 2].Substring(31, 8);
                                WriteDataBuf[714 + y / 2] = mm3;
                                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                            }
                        }
                    }
                    else
                    {
                        //处理数字信道一
                        m = ll.Substring(22, 2);
                        // For ranges other than 2-5, the odd digital byte is decoded the same way.
                        m = Class1.ConvertString(m, 16, 2);
                        m = Class1.Bu0(m, 8);
                        if (m.Substring(0, 1) == "0")
                        {
                            m = m.Substring(1, 7);
                            m = Class1.ConvertString(m, 2, 10);
                            if (Int32.Parse(m) < 83)
                            {
                                信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m) + 51;
                            }
                            else
                            {
                                m = "0";
                                信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m) + 51;
                            }
                            mm3 = Frm_Main.WriteDataBuf[714 + y / 2];
                            mm3 = mm3.Substring(29, 2);
                            mm3 = Class1.ConvertString(mm3, 16, 2);
                            mm3 = Class1.Bu0(mm3, 8);
                            if (Class1.Bu0(Class1.ConvertString(m, 10, 2), 7) != mm3.Substring(1, 7))
                            {
                                mm3 = mm3.Substring(0, 1) + Class1.Bu0(Class1.ConvertString(m, 10, 2), 7);
                                mm3 = Class1.ConvertString(mm3, 2, 16);
                                mm3 = WriteDataBuf[714 + y / 2].Substring(0, 29) + mm3 + WriteDataBuf[714 + y / 2].Substring(31, 8);
                                WriteDataBuf[714 + y / 2] = mm3;
                                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                            }
                        }
                        //处理数字信道二
                        m = ll.Substring(22, 2);
                        m = Class1.ConvertString(m, 16, 2);
                        m = Class1.Bu0(m, 8);
                        if (m.Substring(0, 1) == "1")
                        {
                            m = m.Substring(1, 7);
                            m = Class1.ConvertString(m, 2, 10);
                            if (Int32.Parse(m) < 83)
                            {
                                信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m) + 51 + 83;
                            }
                            else
                            {
                                m = "0";
                                信道设置.ListIndexes[4 + y * 9] = Int32.Parse(m) + 51 + 83;
                            }
                            mm3 = Frm_Main.WriteDataBuf[714 + y / 2];
                            mm3 = mm3.Substring(29, 2);
                            mm3 = Class1.ConvertString(mm3, 16, 2);
                            mm3 = Class1.Bu0(mm3, 8);
                            if (Class1.Bu0(Class1.ConvertString(m, 10, 2), 7) != mm3.Substring(1, 7))
                            {
                                mm3 = mm3.Substring(0, 1) + Class1.Bu0(Class1.ConvertString(m, 10, 2), 7);
                                mm3 = Class1.ConvertString(mm3, 2, 16);
                                mm3 = WriteDataBuf[714 + y / 2].Substring(0, 29) + mm3 + WriteDataBuf[714 + y / 2].Substring(31, 8);
                                WriteDataBuf[714 + y / 2] = mm3;
                                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                            }
                        }
                    }
                }
                //既不是模拟也不是数字时，把该字段的值设置为0
                if (t != "000" && t != "001")
                {
                    // Neither type: slot 4 is left as it was, and the file's odd analog byte at
                    // columns 27-28 is made 0.
                    m = "0";
                    mm2 = WriteDataBuf[714 + y / 2].Substring(27, 2);
                    mm2 = Class1.ConvertString(mm2, 16, 2);
                    mm2 = Class1.Bu0(mm2, 8);
                    if (mm2.Substring(2, 6) != Class1.Bu0(Class1.ConvertString(m, 10, 2), 6))
                    {
                        mm2 = m.ToString();
                        mm2 = Class1.ConvertString(mm2, 10, 16);
                        mm2 = WriteDataBuf[714 + y / 2].Substring(0, 27) + mm2 + WriteDataBuf[714 + y / 2].Substring(29, 10);
                        WriteDataBuf[714 + y / 2] = mm2;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
            }
            //处理偶数行
            if (y % 2 == 0)
            {
                // This second pass, for slot 5, reads the same type byte again. Its analog byte is
                // at ll 8-9 and its digital byte at ll 10-11.
                t = ll.Substring(2, 2);
                t = Class1.ConvertString(t, 16, 2);
                t = Class1.Bu0(t, 8);
                t = t.Substring(5, 3);
                if (t == "001")
                {
                    // The analog number for slot 5 comes from the low six bits of ll 8-9, and
                    // 51-63 fall back to 0.
                    m = ll.Substring(8, 2);
                    m = Class1.ConvertString(m, 16, 2);
                    m = Class1.Bu0(m, 8);
                    m = m.Substring(2, 6);
                    m = Class1.ConvertString(m, 2, 10);
                    if (Int32.Parse(m) < 51)
                    {
                        信道设置.ListIndexes[5 + y * 9] = Int32.Parse(m);
                    }
                    else
                    {
                        m = "0";
                        信道设置.ListIndexes[5 + y * 9] = Int32.Parse(m);
                    }
                    // Its file copy is the byte at columns 15-16.
                    mm4 = WriteDataBuf[714 + y / 2];
                    mm4 = mm4.Substring(15, 2);
                    mm4 = Class1.ConvertString(mm4, 16, 2);
                    mm4 = Class1.Bu0(mm4, 8);
                    if (mm4.Substring(2, 6) != Class1.Bu0(Class1.ConvertString(m, 10, 2), 6))
                    {
                        // As for slot 4, m in hex becomes the whole byte, so the top two bits end
                        // up clear.
                        mm4 = m;
                        mm4 = Class1.ConvertString(mm4, 10, 16);

                        // The piece is rebuilt from 15 + 2 + 22 characters.
                        mm4 = WriteDataBuf[714 + y / 2].Substring(0, 15) + mm4 + WriteDataBuf[714 + y / 2].Substring(17, 22);
                        WriteDataBuf[714 + y / 2] = mm4;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
                // The digital part of slot 5 is decoded without a FrequencyRange test.
                if (t == "000")
                {
                    //处理数字信道一
                    m = ll.Substring(10, 2);
                    m = Class1.ConvertString(m, 16, 2);
                    m = Class1.Bu0(m, 8);
                    // A top bit of 0 selects digital channel one, giving 51 + n.
                    if (m.Substring(0, 1) == "0")
                    {
                        m = m.Substring(1, 7);
                        m = Class1.ConvertString(m, 2, 10);
                        if (Int32.Parse(m) < 83)
                        {
                            信道设置.ListIndexes[5 + y * 9] = Int32.Parse(m) + 51;
                        }
                        else
                        {
                            m = "0";
                            信道设置.ListIndexes[5 + y * 9] = Int32.Parse(m) + 51;
                        }
                        mm5 = WriteDataBuf[714 + y / 2];
                        // Its file copy is the low seven bits of columns 17-18, and the top bit
                        // there is kept.
                        mm5 = mm5.Substring(17, 2);
                        mm5 = Class1.ConvertString(mm5, 16, 2);
                        mm5 = Class1.Bu0(mm5, 8);
                        if (mm5.Substring(1, 7) != Class1.Bu0(Class1.ConvertString(m, 10, 2), 7))
                        {
                            mm5 = mm5.Substring(0, 1) + Class1.Bu0(Class1.ConvertString(m, 10, 2), 7);
                            mm5 = Class1.ConvertString(mm5, 2, 16);
                            // The piece is rebuilt from 17 + 2 + 20 characters.
                            mm5 = WriteDataBuf[714 + y / 2].Substring(0, 17) + mm5 + WriteDataBuf[714 + y / 2].Substring(19, 20);
                            WriteDataBuf[714 + y / 2] = mm5;
                            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        }
                    }
                    //处理数字信道二
                    m = ll.Substring(10, 2);
                    m = Class1.ConvertString(m, 16, 2);
                    m = Class1.Bu0(m, 8);
                    // A top bit of 1 selects digital channel two, giving 134 + n.
                    if (m.Substring(0, 1) == "1")
                    {
                        m = m.Substring(1, 7);
                        m = Class1.ConvertString(m, 2, 10);
                        if (Int32.Parse(m) < 83)
                        {
                            信道设置.ListIndexes[5 + y * 9] = Int32.Parse(m) + 51 + 83;
                        }
                        else
                        {
                            m = "0";
                            信道设置.ListIndexes[5 + y * 9] = Int32.Parse(m) + 51 + 83;
                        }
                        mm5 = WriteDataBuf[714 + y / 2];
                        mm5 = mm5.Substring(17, 2);
                        mm5 = Class1.ConvertString(mm5, 16, 2);
                        mm5 = Class1.Bu0(mm5, 8);
                        if (mm5.Substring(1, 7) != Class1.Bu0(Class1.ConvertString(m, 10, 2), 7))
                        {
                            mm5 = mm5.Substring(0, 1) + Class1.Bu0(Class1.ConvertString(m, 10, 2), 7);
                            mm5 = Class1.ConvertString(mm5, 2, 16);
                            mm5 = WriteDataBuf[714 + y / 2].Substring(0, 17) + mm5 + WriteDataBuf[714 + y / 2].Substring(19, 20);
                            WriteDataBuf[714 + y / 2] = mm5;
                            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        }
                    }
                }
                //既不是模拟也不是数字时，把该字段的值设置为0
                if (t != "000" && t != "001")
                {
                    // When the type is neither analog nor digital, slot 5 keeps its previous
                    // value, and the byte at columns 11-12 is made 0 as in the slot 4 pass.
                    m = "0";
                    mm2 = WriteDataBuf[714 + y / 2].Substring(11, 2);
                    mm2 = Class1.ConvertString(mm2, 16, 2);
                    mm2 = Class1.Bu0(mm2, 8);
                    if (mm2.Substring(2, 6) != Class1.Bu0(Class1.ConvertString(m, 10, 2), 6))
                    {
                        mm2 = m.ToString();
                        mm2 = Class1.ConvertString(mm2, 10, 16);
                        mm2 = WriteDataBuf[714 + y / 2].Substring(0, 11) + mm2 + WriteDataBuf[714 + y / 2].Substring(13, 26);
                        WriteDataBuf[714 + y / 2] = mm2;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
            }
            //处理奇数行
            if (y % 2 == 1)
            {
                // For the odd channel's slot 5, the type byte is at ll 18-19.
                t = ll.Substring(18, 2);
                t = Class1.ConvertString(t, 16, 2);
                t = Class1.Bu0(t, 8);
                t = t.Substring(5, 3);
                if (t == "001")
                {
                    // The analog byte is at ll 24-25, and its file copy is at columns 31-32.
                    m = ll.Substring(24, 2);
                    m = Class1.ConvertString(m, 16, 2);
                    m = Class1.Bu0(m, 8);
                    m = m.Substring(2, 6);
                    m = Class1.ConvertString(m, 2, 10);
                    if (Int32.Parse(m) < 51)
                    {
                        信道设置.ListIndexes[5 + y * 9] = Int32.Parse(m);
                    }
                    else
                    {
                        m = "0";
                        信道设置.ListIndexes[5 + y * 9] = Int32.Parse(m);
                    }
                    mm4 = WriteDataBuf[714 + y / 2];
                    mm4 = mm4.Substring(31, 2);
                    mm4 = Class1.ConvertString(mm4, 16, 2);
                    mm4 = Class1.Bu0(mm4, 8);
                    if (mm4.Substring(2, 6) != Class1.Bu0(Class1.ConvertString(m, 10, 2), 6))
                    {
                        mm4 = m;
                        mm4 = Class1.ConvertString(mm4, 10, 16);
                        // The piece is rebuilt from 31 + 2 + 6 characters.
                        mm4 = WriteDataBuf[714 + y / 2].Substring(0, 31) + mm4 + WriteDataBuf[714 + y / 2].Substring(33, 6);
                        WriteDataBuf[714 + y / 2] = mm4;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
                if (t == "000")
                {
                    //处理数字信道一
                    m = ll.Substring(26, 2);
                    m = Class1.ConvertString(m, 16, 2);
                    m = Class1.Bu0(m, 8);
                    if (m.Substring(0, 1) == "0")
                    {
                        m = m.Substring(1, 7);
                        m = Class1.ConvertString(m, 2, 10);
                        if (Int32.Parse(m) < 83)
                        {
                            信道设置.ListIndexes[5 + y * 9] = Int32.Parse(m) + 51;
                        }
                        else
                        {
                            m = "0";
                            信道设置.ListIndexes[5 + y * 9] = Int32.Parse(m) + 51;
                        }
                        mm5 = WriteDataBuf[714 + y / 2];
                        mm5 = mm5.Substring(33, 2);
                        mm5 = Class1.ConvertString(mm5, 16, 2);
                        mm5 = Class1.Bu0(mm5, 8);
                        if (mm5.Substring(1, 7) != Class1.Bu0(Class1.ConvertString(m, 10, 2), 7))
                        {
                            mm5 = mm5.Substring(0, 1) + Class1.Bu0(Class1.ConvertString(m, 10, 2), 7);
                            mm5 = Class1.ConvertString(mm5, 2, 16);
                            // The piece is rebuilt from 33 + 2 + 4 characters.
                            mm5 = WriteDataBuf[714 + y / 2].Substring(0, 33) + mm5 + WriteDataBuf[714 + y / 2].Substring(35, 4);
                            WriteDataBuf[714 + y / 2] = mm5;
                            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        }
                    }
                    //处理数字信道二
                    m = ll.Substring(26, 2);
                    m = Class1.ConvertString(m, 16, 2);
                    m = Class1.Bu0(m, 8);
                    if (m.Substring(0, 1) == "1")
                    {
                        m = m.Substring(1, 7);
                        m = Class1.ConvertString(m, 2, 10);
                        if (Int32.Parse(m) < 83)
                        {
                            信道设置.ListIndexes[5 + y * 9] = Int32.Parse(m) + 51 + 83;
                        }
                        else
                        {
                            m = "0";
                            信道设置.ListIndexes[5 + y * 9] = Int32.Parse(m) + 51 + 83;
                        }
                        mm5 = WriteDataBuf[714 + y / 2];
                        mm5 = mm5.Substring(33, 2);
                        mm5 = Class1.ConvertString(mm5, 16, 2);
                        mm5 = Class1.Bu0(mm5, 8);
                        if (mm5.Substring(1, 7) != Class1.Bu0(Class1.ConvertString(m, 10, 2), 7))
                        {
                            mm5 = mm5.Substring(0, 1) + Class1.Bu0(Class1.ConvertString(m, 10, 2), 7);
                            mm5 = Class1.ConvertString(mm5, 2, 16);
                            mm5 = WriteDataBuf[714 + y / 2].Substring(0, 33) + mm5 + WriteDataBuf[714 + y / 2].Substring(35, 4);
                            WriteDataBuf[714 + y / 2] = mm5;
                            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        }
                    }
                }
                //既不是模拟也不是数字时，把该字段的值设置为0
                if (t != "000" && t != "001")
                {
                    // Neither type: the file's byte at columns 27-28 is made 0, and slot 5 is left
                    // as it was.
                    m = "0";
                    mm2 = WriteDataBuf[714 + y / 2].Substring(27, 2);
                    mm2 = Class1.ConvertString(mm2, 16, 2);
                    mm2 = Class1.Bu0(mm2, 8);
                    if (mm2.Substring(2, 6) != Class1.Bu0(Class1.ConvertString(m, 10, 2), 6))
                    {
                        mm2 = m.ToString();
                        mm2 = Class1.ConvertString(mm2, 10, 16);
                        mm2 = WriteDataBuf[714 + y / 2].Substring(0, 27) + mm2 + WriteDataBuf[714 + y / 2].Substring(29, 10);
                        WriteDataBuf[714 + y / 2] = mm2;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
            }
        }
        //接收发射频率、速率和功率
        public void ChuliFile(string ll)
        {
            // ll is line A of channel y: receive frequency at 0-7 and offset at 8-15, both 8
            // decimal digits in 100 Hz units ("04385000" is 438.5 MHz). Bits 6-7 of the byte at
            // 20-21 give the direction: "10" transmit below receive, "11" above, else equal.
            string m = null;
            string t = null;
            double rx = 0;
            double tx = 0;
            WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            rx = Convert.ToDouble(ll.Substring(0, 8));
            // With direction bits 00 or 01, transmit stays equal to receive.
            tx = rx;
            m = Class1.ConvertString(ll.Substring(20, 2), 16, 2);
            m = Class1.Bu0(m, 8);
            if (m.Substring(6, 2) == "10")
            {
                // For example, receive 04385000 with offset 00050000 and direction "10" gives
                // 4335000, which becomes "433.5000000".
                tx = rx - Convert.ToDouble(ll.Substring(8, 8));
            }
            if (m.Substring(6, 2) == "11")
            {
                tx = rx + Convert.ToDouble(ll.Substring(8, 8));
            }
            // Seven decimals, the form that CellEndEdit gives a typed frequency.
            信道设置.number[2 * y] = (rx / 10000).ToString("0.0000000");
            信道设置.number[2 * y + 1] = (tx / 10000).ToString("0.0000000");
            // number1 holds the channel index for both entries of the pair.
            信道设置.number1[2 * y] = y;
            信道设置.number1[2 * y + 1] = y;
            // number2 marks the pair's first entry, receive, with 1 and its second, transmit, with
            // 2.
            信道设置.number2[2 * y] = 1;
            信道设置.number2[2 * y + 1] = 2;
            // Rate (k = 0, byte 18-19) and power (k = 1, byte 20-21) sit in bits 4-5 and go to
            // ListIndexes slots 2 and 3. Each list has three entries, so 3 falls back to 0 and the
            // file's byte, at columns 25-26 or 27-28 of line 514 + 2y, gets 0 written back.
            for (int k = 0; k < 2; k++)
            {
                // For example, 0x35 is 00110101, so bits 4-5 are 01 and the slot gets 1.
                m = Class1.ConvertString(ll.Substring(18 + 2 * k, 2), 16, 2);
                m = Class1.Bu0(m, 8);
                m = Class1.ConvertString(m.Substring(4, 2), 2, 10);
                if (Int32.Parse(m) >= 3)
                {
                    m = "0";
                    // The file's own byte is patched, not ll's. For example, 0x3C (00111100)
                    // becomes 00110000, which is 0x30, and the other six bits are kept.
                    t = WriteDataBuf[514 + y * 2].Substring(25 + 2 * k, 2);
                    t = Class1.ConvertString(t, 16, 2);
                    t = Class1.Bu0(t, 8);
                    t = t.Substring(0, 4) + "00" + t.Substring(6, 2);
                    t = Class1.ConvertString(t, 2, 16);
                    // Substring(27 + 2k) keeps the rest of the line, whatever its length.
                    WriteDataBuf[514 + y * 2] = WriteDataBuf[514 + y * 2].Substring(0, 25 + 2 * k) + t + WriteDataBuf[514 + y * 2].Substring(27 + 2 * k);
                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                }
                // This runs on every pass, so the slot gets either the decoded value or the 0 it
                // fell back to.
                信道设置.ListIndexes[2 + k + y * 9] = Int32.Parse(m);
            }
        }
        //发射接收亚音编码和信号类型
        public void ChuliFile1(string ll)
        {
            // ll is the line that channels 2n and 2n+1 share; the odd channel's fields sit 16
            // characters further right, in the file as in ll.
            int o = (y % 2) * 16;
            string m = null;
            string t = null;
            WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            // High nibble: transmit code (comboBox1), low nibble: receive code (comboBox7). Both
            // lists hold 0-15, so every value fits.
            m = Class1.ConvertString(ll.Substring(o, 2), 16, 2);
            m = Class1.Bu0(m, 8);
            // For example, 0xA3 is 1010 0011, so the transmit code is 10 and the receive code is
            // 3.
            信道设置.ListIndexes[0 + y * 9] = Int32.Parse(Class1.ConvertString(m.Substring(0, 4), 2, 10));
            信道设置.ListIndexes[1 + y * 9] = Int32.Parse(Class1.ConvertString(m.Substring(4, 4), 2, 10));
            // Low three bits of the next byte: the signal type (comboBox6), whose list has five
            // entries. 5-7 fall back to 0, written back to columns 9-10 (odd 25-26).
            m = Class1.ConvertString(ll.Substring(2 + o, 2), 16, 2);
            m = Class1.Bu0(m, 8);
            // The low three bits can hold 0-7.
            m = Class1.ConvertString(m.Substring(5, 3), 2, 10);
            // For example, 0x07 has 111 = 7, which falls back to 0.
            if (Int32.Parse(m) > 4)
            {
                m = "0";
                t = WriteDataBuf[714 + y / 2].Substring(9 + o, 2);
                t = Class1.ConvertString(t, 16, 2);
                t = Class1.Bu0(t, 8);
                // The high five bits of the file byte are kept and the type bits are cleared.
                t = t.Substring(0, 5) + "000";
                t = Class1.ConvertString(t, 2, 16);
                // Substring(11 + o) keeps the rest of the line after the replaced pair.
                WriteDataBuf[714 + y / 2] = WriteDataBuf[714 + y / 2].Substring(0, 9 + o) + t + WriteDataBuf[714 + y / 2].Substring(11 + o);
                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
            }
            // This runs on every pass, with either the decoded type or the 0 it fell back to.
            信道设置.ListIndexes[6 + y * 9] = Int32.Parse(m);
        }
        //频率范围
        public void Frequencyrange()
        {
            // The hundreds of MHz of the lower receive limit: "0400" and "400" both give 4.
            DTMF.FrequencyRange = int.Parse(DTMF.RXLowerFrequency) / 100;
        }
        //高低字节交换
        public string Turn(string s)
        {
            // The bytes (pairs of characters) in reverse order: "8119" gives "1981".
            string r = null;
            // The loop steps back two characters at a time. An odd-length string loses its first
            // character, and a string shorter than two characters gives null because the loop
            // never runs.
            for (int i = s.Length - 2; i >= 0; i -= 2)
            {
                // r starts as null, and C# string concatenation treats null as empty, so the first
                // pass yields just the pair.
                r = r + s.Substring(i, 2);
            }
            return r;
        }
	}
}
