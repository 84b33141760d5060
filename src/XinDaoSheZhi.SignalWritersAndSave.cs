using System;
using System.Windows.Forms;

namespace SetMDIForm
{
    public partial class  信道设置 : Form
    {
        ///<summary>
        /// 保存信道值
        ///</summary>
        public void Coding()
        {
            // Each grid row owns nine slots in ListIndexes, from ListIndexes[temp2*9] to
            // ListIndexes[temp2*9+8]. Slot 5 is this code, slot 7 the amplifier signal and slot 8
            // the simulation standard. The file is saved after each field edit, so each step below
            // works on what the previous save left.
            ListIndexes[temp2 * 9 + 5] = comboBox5.SelectedIndex;//保存CTC值
            // These locals hold the hex fields being rebuilt; each branch below fills only the
            // ones it writes.
            string L = null;
            string G = null;
            string D = null;
            string P = null;
            string O = null;
            string K=null; string J=null;
            // The buffer is refreshed from disk first, so this save starts from the file as last
            // written rather than from an older in-memory copy.
            string v = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            string[] Vu = v.Split('\r');
            Frm_Main.WriteDataBuf = Vu;
            // Selected indexes fall into three ranges: 0 to 50 pick Simulation[index], 51 to 133
            // pick Digital[index-51] with the text ending "N", and 134 and above pick
            // Digital[index-134] with the text ending "I".
            if (comboBox5.SelectedIndex < 51)
            {
                // For an even row only characters 15–16 of the shared line change. O is the
                // selected index in hex (index 18 gives "12"), characters 17–18 and the pair J at
                // 19–20 are copied back, and 21–38 are kept.
                if (temp2 % 2 == 0)//亚音编码A/B通道
                {
                    J = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(19, 2);//获取B通道解码
                    O = comboBox5.SelectedIndex.ToString();
                    O = Class1.ConvertString(O, 10, 16);
                    // ll[temp2] is this row's slot for the rebuilt line before it replaces the
                    // buffer entry.
                    ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 15) + O + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(17, 2) + J + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(21, 18);
                    Frm_Main.WriteDataBuf[714 + temp2 /2]= ll[temp2];//把编码数据返回指定数组元素中
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);//保存数据

                }
                // The odd row does the same splice 16 columns further on: 31–32 get O, 33–34 and J
                // at 35–36 are kept, and the tail 37–38 is kept.
                if (temp2 % 2 == 1)
                {
                    J = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(35, 2);
                    O = comboBox5.SelectedIndex.ToString();
                    O = Class1.ConvertString(O, 10, 16);
                    ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 31) + O + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(33, 2) + J + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(37, 2);
                    Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

                }
                //保存信道
                G = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(29, 2);
                // Characters 29–30 of the row's first line are handled as one byte: hex to binary,
                // treated as eight digits, top six bits kept and the low two cleared, then back to
                // hex. Example: "A7" = 10100111 becomes 10100100 = "A4".
                G = Class1.ConvertString(G, 16, 2);
                G = Class1.Bu0(G, 8);
                G = G.Substring(0, 6) + "00";
                G = Class1.ConvertString(G, 2, 16);//获取哪一位转换为模拟，则保持模拟
                // This loop looks up Simulation[SelectedIndex] for indexes 0 to 50; K then becomes
                // that entry in hex.
                for (int b = 0; b < 51; b++)
                {
                    if (comboBox5.SelectedIndex == b)
                    {
                        K = Simulation[b].ToString();
                        break;
                    }
                }
                K = Class1.ConvertString(K, 10, 16);
                // The rebuilt first line keeps 0–28, puts G at 29–30 and K at 31–32, and keeps
                // 33–38.
                ll[temp2] = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(0, 29) + G + K + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(33, 6);
                Frm_Main.WriteDataBuf[514 + temp2 * 2] = ll[temp2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }
            else if (comboBox5.SelectedIndex > 50 && comboBox5.SelectedIndex <= 133)
            {

                // For a digital code, characters 17–18 of the shared line become a top bit plus
                // the code number SelectedIndex-51 in seven binary digits, while J keeps 19–20.
                if (temp2%2==0)//亚音编码A/B通道
                {
                    J = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(19, 2);//获取B通道解码
                    //判断是否为数字编码，将模拟编码置为负
                    if (comboBox5.Text.Substring(comboBox5.Text.Length - 1, 1) == "N")
                    {
                        // With the "N" ending, only the top bit of characters 17–18 is cleared,
                        // and the change is saved at once; the low seven bits are set in the next
                        // step.
                        P = Frm_Main.WriteDataBuf[714 + temp2 /2];
                        P = P.Substring(17, 2);
                        P = Class1.ConvertString(P, 16, 2);
                        P = Class1.Bu0(P, 8);
                        P = "0" + P.Substring(1, 7);//发射编码
                        P = Class1.ConvertString(P, 2, 16);
                        ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 /2].Substring(0, 17) + P + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(19, 20);
                        Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                    }
                    //赋值
                    string Cu = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
                    Vu = Cu.Split('\r');
                    Frm_Main.WriteDataBuf = Vu;
                    P = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                    P = P.Substring(17, 2);
                    P = Class1.ConvertString(P, 16, 2);
                    P = Class1.Bu0(P, 8);
                    // The old top bit is kept and the low seven bits are replaced. Example: index
                    // 100 gives 49 = 0110001; with a top bit of 0 this is 00110001 = "31".
                    P = P.Substring(0,1)+Class1.Bu0(Class1.ConvertString((comboBox5.SelectedIndex - 51).ToString(), 10, 2), 7);//数字编码
                    P = Class1.ConvertString(P, 2, 16);
                    // This keeps 0–16, puts P at 17–18 and J at 19–20, and keeps 21–38. The byte
                    // at 21–22 that OptionalSignal and DigitalSimulation edit is left alone.
                    ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 17) + P + J + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(21, 18);
                    Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                }
                if (temp2% 2 == 1)
                {
                    // The odd row repeats the digital steps on characters 33–34, with J at 35–36
                    // and the tail 37–38 kept.
                    J = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(35, 2);//获取B通道解码
                    //判断是否为数字编码，将模拟编码置为负
                    if (comboBox5.Text.Substring(comboBox5.Text.Length - 1, 1) == "N")
                    {
                        P = Frm_Main.WriteDataBuf[714 + temp2/ 2];
                        P = P.Substring(33, 2);
                        P = Class1.ConvertString(P, 16, 2);
                        P = Class1.Bu0(P, 8);
                        P = "0" + P.Substring(1, 7);//发射亚音编码
                        P = Class1.ConvertString(P, 2, 16);
                        ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 33) + P + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(35, 4);
                        Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                        Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                    }
                    //赋值
                    string wu = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
                    Vu = wu.Split('\r');
                    Frm_Main.WriteDataBuf = Vu;
                    P = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                    P = P.Substring(33, 2);
                    P = Class1.ConvertString(P, 16, 2);
                    P = Class1.Bu0(P, 8);
                    P = P.Substring(0,1)+Class1.Bu0(Class1.ConvertString((comboBox5.SelectedIndex-51).ToString(), 10, 2), 7);
                    P = Class1.ConvertString(P, 2, 16);
                    ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 33) + P + J + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(37, 2);
                    Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                }
                // As in the analog branch, the low two bits of characters 29–30 are cleared.
                G = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(29, 2);
                G = Class1.ConvertString(G, 16, 2);
                G = Class1.Bu0(G, 8);
                G = G.Substring(0, 6) + "00";
                G = Class1.ConvertString(G, 2, 16);
                // This loop looks up Digital[SelectedIndex-51]; its 83 entries cover indexes 51 to
                // 133.
                for (int b = 0; b < 83; b++)
                {
                    if (comboBox5.SelectedIndex-51 == b)
                    {
                        D = Digital[b].ToString();
                        break;
                    }
                }
                //将数字置为正
                if (comboBox5.Text.Substring(comboBox5.Text.Length - 1, 1) == "N")
                {
                    // A value of D from 256 up does not fit the hex pair at 35–36. So 256 is taken
                    // off D, and "10" instead of "00" is written into the third and fourth binary
                    // digits of characters 25–26. Example: D = 300 gives 44 = "2C", and "C3" =
                    // 11000011 becomes 11100011 = "E3".
                    if (double.Parse(D) < 256)
                    {
                        L = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(25, 2);
                        L = Class1.ConvertString(L, 16, 2);
                        L = Class1.Bu0(L, 8);
                        L = L.Substring(0, 2) + "00" + L.Substring(4, 4);
                        L = Class1.ConvertString(L, 2, 16);
                    }
                    else if (double.Parse(D) > 255)
                    {
                            // The remainder after taking off 256 is what goes into characters
                            // 35–36.
                            D=(double.Parse(D) - 256).ToString();
                        L = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(25, 2);
                        L = Class1.ConvertString(L, 16, 2);
                        L = Class1.Bu0(L, 8);
                        L = L.Substring(0, 2) + "10" + L.Substring(4, 4);
                        L = Class1.ConvertString(L, 2, 16);
                    }
                }
                // The rebuilt first line puts L at 25–26, keeps 27–28, puts G at 29–30, keeps
                // 31–34, puts D at 35–36 and keeps 37–38. So the pair where the analog branch
                // writes K stays as it was.
                D = Class1.ConvertString(D, 10, 16);
                ll[temp2] = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(0, 25) + L + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(27, 2)+G + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(31,4)+D +Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(37,2);
                Frm_Main.WriteDataBuf[514 + temp2 * 2] = ll[temp2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
            }
            else if (comboBox5.SelectedIndex > 133)
            {
                // The low two bits of characters 29–30 are cleared, the same as in the other
                // branches.
                G = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(29, 2);
                G = Class1.ConvertString(G, 16, 2);
                G = Class1.Bu0(G, 8);
                G = G.Substring(0, 6) + "00";
                G = Class1.ConvertString(G, 2, 16);
                for (int b = 0; b < 83; b++)
                {
                    if ((comboBox5.SelectedIndex-51-83) == b)
                    {
                        D = Digital[b].ToString();
                        break;
                    }
                }
                //将数字置为正
                if (comboBox5.Text.Substring(comboBox5.Text.Length - 1, 1) == "I")
                {
                    // With the "I" ending the flag pair is "01" below 256 and "11" from 256.
                    // Example: D = 300 gives 44 = "2C", and "C3" becomes 11110011 = "F3".
                    if (double.Parse(D) < 256)
                    {
                        L = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(25, 2);
                        L = Class1.ConvertString(L, 16, 2);
                        L = Class1.Bu0(L, 8);
                        L = L.Substring(0, 2) + "01" + L.Substring(4, 4);
                        L = Class1.ConvertString(L, 2, 16);
                    }
                    else if (double.Parse(D) > 255)
                    {
                        D = (double.Parse(D) - 256).ToString();
                        L = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(25, 2);
                        L = Class1.ConvertString(L, 16, 2);
                        L = Class1.Bu0(L, 8);
                        L = L.Substring(0, 2) + "11" + L.Substring(4, 4);
                        L = Class1.ConvertString(L, 2, 16);
                    }
                }
                // The same splice as the "N" branch: L at 25–26, G at 29–30, D at 35–36.
                D = Class1.ConvertString(D, 10, 16);
                ll[temp2] = Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(0, 25) + L + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(27, 2) + G + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(31, 4) + D + Frm_Main.WriteDataBuf[514 + temp2 * 2].Substring(37, 2);
                Frm_Main.WriteDataBuf[514 + temp2 * 2] = ll[temp2];
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                // For the even row the shared-line byte at 17–18 is rebuilt with the code
                // SelectedIndex-134.
                if (temp2%2==0)//亚音编码A/B通道
                {
                    J = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(19, 2);//获取B通道解码
                    //判断是否为数字编码，将模拟编码置为负
                    if (comboBox5.Text.Substring(comboBox5.Text.Length - 1, 1) == "I")
                    {
                        // With the "I" ending the top bit is set to 1. This is neither saved nor
                        // re-read; it stays in WriteDataBuf and is written by the save after the
                        // low seven bits are set.
                        P = Frm_Main.WriteDataBuf[714 + temp2/ 2];
                        P = P.Substring(17, 2);
                        P = Class1.ConvertString(P, 16, 2);
                        P = Class1.Bu0(P, 8);
                        P = "1" + P.Substring(1, 7);//发射编码
                        P = Class1.ConvertString(P, 2, 16);
                        ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 17) + P + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(19, 20);
                        Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                    }
                    //赋值
                    P = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                    P = P.Substring(17, 2);
                    P = Class1.ConvertString(P, 16, 2);
                    P = Class1.Bu0(P, 8);
                    // Example: index 150 gives 16 = 0010000; with the top bit set this is 10010000
                    // = "90".
                    P = P.Substring(0, 1)+Class1.Bu0(Class1.ConvertString((comboBox5.SelectedIndex-51-83).ToString(), 10, 2), 7);//数字编码
                    P = Class1.ConvertString(P, 2, 16);
                    ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 17) + P + J + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(21, 18);
                    Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                }
                if (temp2 % 2 == 1)
                {
                    // The odd row does the same at 33–34, keeping J at 35–36 and the tail 37–38.
                    J = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(35, 2);//获取B通道解码
                    //判断是否为数字编码，将模拟编码置为负
                    if (comboBox5.Text.Substring(comboBox5.Text.Length - 1, 1) == "I")
                    {
                        P = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                        P = P.Substring(33, 2);
                        P = Class1.ConvertString(P, 16, 2);
                        P = Class1.Bu0(P, 8);
                        P = "1" + P.Substring(1, 7);//发亚音编码
                        P = Class1.ConvertString(P, 2, 16);
                        ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 33) + P + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(35, 4);
                        Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                    }
                    //赋值
                    P = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                    P = P.Substring(33, 2);
                    P = Class1.ConvertString(P, 16, 2);
                    P = Class1.Bu0(P, 8);
                    // The low seven bits come from SelectedIndex-134, as for the even row.
                    P = P.Substring(0, 1)+Class1.Bu0(Class1.ConvertString((comboBox5.SelectedIndex-51-83).ToString(), 10, 2), 7);
                    P = Class1.ConvertString(P, 2, 16);
                    ll[temp2] = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 33) + P + J + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(37, 2);
                    Frm_Main.WriteDataBuf[714 + temp2 / 2] = ll[temp2];
                    Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
                }
            }
        }
        ///<summary>
        /// 功扩信号赋值
        ///</summary>
        public void OptionalSignal()
        {
            // comboBox8's index is stored as two bits in two places. The first is the low two bits
            // of characters 7–8 of the row's second line. The second is the low two bits of the
            // row's byte in the shared line (21–22 for even rows, 37–38 for odd). Two bits hold
            // indexes 0 to 3.
            ListIndexes[temp2 * 9 + 7] = comboBox8.SelectedIndex;//保存功扩信号值
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            string L = null;
            string G = null;
            L = Frm_Main.WriteDataBuf[515 + temp2 * 2].Substring(7, 2);
            L = Class1.ConvertString(L, 16, 2);
            L = Class1.Bu0(L, 8);
            // Example: index 2 gives "10", so "A4" = 10100100 becomes 10100110 = "A6".
            L = L.Substring(0, 6) + Class1.Bu0(Class1.ConvertString(comboBox8.SelectedIndex.ToString(), 10, 2), 2);
            L = Class1.ConvertString(L, 2, 16);
            // This keeps 0–6, puts the new byte at 7–8, and keeps 9–38 of the row's second line.
            lll[temp2] = Frm_Main.WriteDataBuf[515 + temp2 * 2].Substring(0, 7) + L + Frm_Main.WriteDataBuf[515 + temp2 * 2].Substring(9, 30);
            Frm_Main.WriteDataBuf[515 + temp2 * 2] = lll[temp2];//把功扩返回指定数组元素中
            Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);//保存数据
            if (temp2%2==0)//收发开启时，两个通道功扩使用相对地址
            {
                // For an even row, the byte at 21–22 of the shared line is updated and 23–38 are
                // kept.
                G = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                G = G.Substring(21, 2);
                G = Class1.ConvertString(G, 16, 2);
                G = Class1.Bu0(G, 8);
                G = G.Substring(0, 6) + Class1.Bu0(Class1.ConvertString(comboBox8.SelectedIndex.ToString(), 10, 2), 2);
                G = Class1.ConvertString(G, 2, 16);
                G = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 21) + G + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(23, 16);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = G;//重新赋值为存储数组
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);//保存数据
            }
            if (temp2 % 2 == 1)//收发开启时，两个通道功扩使用相对地址
            {
                // For an odd row, the byte at 37–38 is updated and the line is rebuilt as 0–36
                // plus that byte.
                G = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                G = G.Substring(37, 2);
                G = Class1.ConvertString(G, 16, 2);
                G = Class1.Bu0(G, 8);
                G = G.Substring(0, 6) + Class1.Bu0(Class1.ConvertString(comboBox8.SelectedIndex.ToString(), 10, 2), 2);
                G = Class1.ConvertString(G, 2, 16);
                G = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0,37) + G;
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = G;
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);//保存数据
            }
        }
        ///<summary>
        /// 数字仿真标准
        ///</summary>
        public void DigitalSimulation()
        {
            // comboBox9's index goes into the third and fourth binary digits from the low end of
            // the same shared-line byte that OptionalSignal writes. Its low two bits and top four
            // bits are left untouched.
            ListIndexes[temp2 * 9 + 8] = comboBox9.SelectedIndex;//保存数字仿真标准
            string G = null;
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            if (temp2 % 2 == 0)//收发设定
            {
                G = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                G = G.Substring(21, 2);
                G = Class1.ConvertString(G, 16, 2);
                G = Class1.Bu0(G, 8);
                // Example: "06" = 00000110 with index 2 becomes 0000 + 10 + 10 = 00001010 = "0A".
                G = G.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(comboBox9.SelectedIndex.ToString(), 10, 2), 2) +G.Substring(6,2) ;
                G = Class1.ConvertString(G, 2, 16);
                G = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0, 21) + G + Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(23, 16);
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = G;//重新赋值为存储数组
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);//保存数据
            }
            if (temp2 % 2 == 1)
            {
                // The odd row edits the byte at 37–38, and the line ends at that byte.
                G = Frm_Main.WriteDataBuf[714 + temp2 / 2];
                G = G.Substring(37, 2);
                G = Class1.ConvertString(G, 16, 2);
                G = Class1.Bu0(G, 8);
                G = G.Substring(0, 4) +  Class1.Bu0(Class1.ConvertString(comboBox9.SelectedIndex.ToString(), 10, 2), 2) + G.Substring(6,2);
                G = Class1.ConvertString(G, 2, 16);
                G = Frm_Main.WriteDataBuf[714 + temp2 / 2].Substring(0,37) + G;
                Frm_Main.WriteDataBuf[714 + temp2 / 2] = G;
                Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);//保存数据
            }
        }
        ///<summary>
        /// 结束表格编辑
        ///</summary>
        public void EndEdit()
        {
            // This commits the cell being edited in dataGridView1, so its pending text reaches the
            // cell's Value.
            dataGridView1.EndEdit();
        }
        ///<summary>
        /// 保存左距右距打开地址和关闭地址
        ///</summary>
        public void LeftSave(object sender,EventArgs e)
        {
                // For row temp2, each non-empty cell in columns 3 to 11 is copied into its combo
                // box, and that box's Leave handler is run with this method's sender and e. The
                // mapping is 3→comboBox7, 4→comboBox1, 5→comboBox2, 6→comboBox3, 7→comboBox4,
                // 8→comboBox5, 9→comboBox6, 10→comboBox8, 11→comboBox9. Each of these cells needs
                // a non-null Value, since ToString() is called on it directly.
                if (dataGridView1.Rows[temp2].Cells[3].Value.ToString() != "")
                {
                    // The box is hidden before its text is set, so the replay does not show the
                    // editor.
                    comboBox7.Visible = false;
                    comboBox7.Text = dataGridView1.Rows[temp2].Cells[3].Value.ToString();
                    comboBox7_Leave(sender, e);
                }
                if (dataGridView1.Rows[temp2].Cells[4].Value.ToString() != "")
                {
                    comboBox1.Visible = false;
                    comboBox1.Text = dataGridView1.Rows[temp2].Cells[4].Value.ToString();
                    comboBox1_Leave(sender, e);
                }
                if (dataGridView1.Rows[temp2].Cells[5].Value.ToString() != "")
                {
                    comboBox2.Visible = false;
                    comboBox2.Text = dataGridView1.Rows[temp2].Cells[5].Value.ToString();
                    comboBox2_Leave(sender, e);
                }
                if (dataGridView1.Rows[temp2].Cells[6].Value.ToString() != "")
                {
                    comboBox3.Visible = false;
                    comboBox3.Text = dataGridView1.Rows[temp2].Cells[6].Value.ToString();
                    comboBox3_Leave(sender, e);
                }
                if (dataGridView1.Rows[temp2].Cells[7].Value.ToString() != "")
                {
                    comboBox4.Visible = false;
                    comboBox4.Text = dataGridView1.Rows[temp2].Cells[7].Value.ToString();
                    comboBox4_Leave(sender, e);
                }
                if (dataGridView1.Rows[temp2].Cells[8].Value.ToString() != "")
                {
                    comboBox5.Visible = false;
                    comboBox5.Text = dataGridView1.Rows[temp2].Cells[8].Value.ToString();
                    comboBox5_Leave(sender, e);
                }
                if (dataGridView1.Rows[temp2].Cells[9].Value.ToString() != "")
                {
                    comboBox6.Visible = false;
                    comboBox6.Text = dataGridView1.Rows[temp2].Cells[9].Value.ToString();
                    comboBox6_Leave(sender, e);
                }
                if (dataGridView1.Rows[temp2].Cells[10].Value.ToString() != "")
                {
                    comboBox8.Visible = false;
                    comboBox8.Text = dataGridView1.Rows[temp2].Cells[10].Value.ToString();
                    comboBox8_Leave(sender, e);
                }
                if (dataGridView1.Rows[temp2].Cells[11].Value.ToString() != "")
                {
                    comboBox9.Visible = false;
                    comboBox9.Text = dataGridView1.Rows[temp2].Cells[11].Value.ToString();
                    comboBox9_Leave(sender, e);
                }
            
        }
        ///<summary>
        /// 设置单元格内容居中
        ///</summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // This sets the grid-wide default row style on every formatting event, so all cells
            // show centered; the event arguments are not used.
            dataGridView1.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        ///<summary>
        /// 信道改变值后，把值写入文件指定位置
        ///</summary>
        private void comboBox4_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The shared buffer is reloaded before Decoding runs, so Decoding starts from the file
            // as last saved.
            Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
            // Every case from 0 to 99 does the same thing, so the switch only limits decoding to
            // rows 0 to 99. For those rows the lines reached run up to 712, 713 and 763. Any other
            // temp2 skips Decoding and just hides the box.
            switch (temp2)
            {
                case 0:
                    Decoding();
                    break;
                case 1:
                    Decoding();
                    break;
                case 2:
                    Decoding();
                    break;
                case 3:
                    Decoding();
                    break;
                case 4:
                    Decoding();
                    break;
                case 5:
                    Decoding();
                    break;
                case 6:
                    Decoding();
                    break;
                case 7:
                    Decoding();
                    break;
                case 8:
                    Decoding();
                    break;
                case 9:
                    Decoding();
                    break;
                case 10:
                    Decoding();
                    break;
                case 11:
                    Decoding();
                    break;
                case 12:
                    Decoding();
                    break;
                case 13:
                    Decoding();
                    break;
                case 14:
                    Decoding();
                    break;
                case 15:
                    Decoding();
                    break;
                case 16:
                    Decoding();
                    break;
                case 17:
                    Decoding();
                    break;
                case 18:
                    Decoding();
                    break;
                case 19:
                    Decoding();
                    break;
                case 20:
                    Decoding();
                    break;
                case 21:
                    Decoding();
                    break;
                case 22:
                    Decoding();
                    break;
                case 23:
                    Decoding();
                    break;
                case 24:
                    Decoding();
                    break;
                case 25:
                    Decoding();
                    break;
                case 26:
                    Decoding();
                    break;
                case 27:
                    Decoding();
                    break;
                case 28:
                    Decoding();
                    break;
                case 29:
                    Decoding();
                    break;   
                       case 30:
                    Decoding();
                    break;   
                       case 31:
                    Decoding();
                    break;   
                       case 32:
                    Decoding();
                    break; 
                case 33:
                    Decoding();
                    break;
                case 34:
                    Decoding();
                    break;
                case 35:
                    Decoding();
                    break;
                case 36:
                    Decoding();
                    break;
                case 37:
                    Decoding();
                    break;
                case 38:
                    Decoding();
                    break;
                case 39:
                    Decoding();
                    break;
                case 40:
                    Decoding();
                    break;
                case 41:
                    Decoding();
                    break;
                case 42:
                    Decoding();
                    break;
                case 43:
                    Decoding();
                    break;
                case 44:
                    Decoding();
                    break;
                case 45:
                    Decoding();
                    break;
                case 46:
                    Decoding();
                    break;
                case 47:
                    Decoding();
                    break;
                case 48:
                    Decoding();
                    break;
                case 49:
                    Decoding();
                    break;
                case 50:
                    Decoding();
                    break;
                case 51:
                    Decoding();
                    break;
                case 52:
                    Decoding();
                    break;
                case 53:
                    Decoding();
                    break;
                case 54:
                    Decoding();
                    break;
                case 55:
                    Decoding();
                    break;
                case 56:
                    Decoding();
                    break;
                case 57:
                    Decoding();
                    break;
                case 58:
                    Decoding();
                    break;
                case 59:
                    Decoding();
                    break;   
                       case 60:
                    Decoding();
                    break;   
                       case 61:
                    Decoding();
                    break;   
                       case 62:
                    Decoding();
                    break;   
                       case 63:
                    Decoding();
                    break;   
                       case 64:
                    Decoding();
                    break;   
                       case 65:
                    Decoding();
                    break;   
                       case 66:
                    Decoding();
                    break;
                case 67:
                    Decoding();
                    break;
                case 68:
                    Decoding();
                    break;   
                       case 69:
                    Decoding();
                    break;   
                       case 70:
                    Decoding();
                    break;   
                       case 71:
                    Decoding();
                    break;   
                       case 72:
                    Decoding();
                    break;   
                       case 73:
                    Decoding();
                    break;   
                       case 74:
                    Decoding();
                    break;
                case 75:
                    Decoding();
                    break;
                case 76:
                    Decoding();
                    break;
                case 77:
                    Decoding();
                    break;
                case 78:
                    Decoding();
                    break;
                case 79:
                    Decoding();
                    break;
                case 80:
                    Decoding();
                    break;
                case 81:
                    Decoding();
                    break;
                case 82:
                    Decoding();
                    break;
                case 83:
                    Decoding();
                    break;
                case 84:
                    Decoding();
                    break;
                case 85:
                    Decoding();
                    break;
                case 86:
                    Decoding();
                    break;
                case 87:
                    Decoding();
                    break;
                case 88:
                    Decoding();
                    break;
                case 89:
                    Decoding();
                    break;
                case 90:
                    Decoding();
                    break;
                case 91:
                    Decoding();
                    break;
                case 92:
                    Decoding();
                    break;
                case 93:
                    Decoding();
                    break;
                case 94:
                    Decoding();
                    break;
                case 95:
                    Decoding();
                    break;
                case 96:
                    Decoding();
                    break;
                case 97:
                    Decoding();
                    break;
                case 98:
                    Decoding();
                    break;
             case 99:
                    Decoding();
                    break;
            }
            // The editor is hidden on every path, whether or not Decoding ran.
            comboBox4.Visible = false;
         }

    }

}
