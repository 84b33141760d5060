using System;
using System.Windows.Forms;

namespace SetMDIForm
{
    partial class 信道设置
    {
		public void Decoding()
		{
			mm[temp2*9+4] = comboBox4.SelectedIndex;
			string cs=null;
			string cs1=null;
			string cs2=null;
			string cs3=null;
			string cs4=null;
			string cs5=null;
			string cs6=null;
			string p = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
			Frm_Main.WriteDataBuf = p.Split('\r');
			
			if(comboBox4.SelectedIndex < 51)//模拟
			{
				if(temp2%2==0)
				{
					cs6 = Frm_Main.WriteDataBuf[714+temp2/2].Substring(19,2);

						cs3 = comboBox4.SelectedIndex.ToString();
						cs3 = Class1.ConvertString(cs3,10,16);
						ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,11)+cs3+Frm_Main.WriteDataBuf[714+temp2/2].Substring(13,6)+cs6+Frm_Main.WriteDataBuf[714+temp2/2].Substring(21,18);
						Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						Class1.SaveFileDataPro(Frm_Main.GiFilePathName,Frm_Main.WriteDataBuf);
				}
				if(temp2%2==1)
				{
					cs6 = Frm_Main.WriteDataBuf[714+temp2/2].Substring(35,2);

						cs3 = comboBox4.SelectedIndex.ToString();
						cs3 = Class1.ConvertString(cs3,10,16);
						ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,27)+cs3+Frm_Main.WriteDataBuf[714+temp2/2].Substring(29,6)+cs6+Frm_Main.WriteDataBuf[714+temp2/2].Substring(37,2);
						Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						Class1.SaveFileDataPro(Frm_Main.GiFilePathName,Frm_Main.WriteDataBuf);
				}
				string c1_0 = Frm_Main.WriteDataBuf[514+temp2*2].Substring(29,2);
				c1_0 = Class1.ConvertString(c1_0,16,2);
				c1_0 = Class1.Bu0(c1_0,8);
				c1_0 = c1_0.Substring(0,4)+"00"+c1_0.Substring(6,2);
				c1_0 = Class1.ConvertString(c1_0,2,16);

				for(int n=0;n<51;n++)
				{
					if(comboBox4.SelectedIndex == n)
					{
						cs1 = Simulation[n].ToString();
						break;
					}
				}
				cs1 = Class1.ConvertString(cs1,10,16);
				ll[temp2] = Frm_Main.WriteDataBuf[514+temp2*2].Substring(0,29)+c1_0+Frm_Main.WriteDataBuf[514+temp2*2].Substring(31,2)+cs1+Frm_Main.WriteDataBuf[514+temp2*2].Substring(35,4);
				Frm_Main.WriteDataBuf[514+temp2*2] = ll[temp2];
				Class1.SaveFileDataPro(Frm_Main.GiFilePathName,Frm_Main.WriteDataBuf);
			}
			else if(comboBox4.SelectedIndex > 50 && comboBox4.SelectedIndex <=133)
			{//数字
				
				if(DTMF.FrequencyRange == 5 || DTMF.FrequencyRange == 4 || DTMF.FrequencyRange == 3 || DTMF.FrequencyRange == 2)
				{
					if(temp2%2==0)
					{
						cs6 = Frm_Main.WriteDataBuf[714+temp2/2];
						cs6 = cs6.Substring(19,2);
						if(comboBox4.Text.Substring(comboBox4.Text.Length-1,1) == "N")
						{
							cs5 = Frm_Main.WriteDataBuf[714+temp2/2];
							cs5 = cs5.Substring(13,2);
							cs5 = Class1.ConvertString(cs5,16,2);
							cs5 = Class1.Bu0(cs5,8);
							cs5 = "0"+cs5.Substring(1,7);
							cs5 = Class1.ConvertString(cs5,2,16);
							ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,13)+cs5+Frm_Main.WriteDataBuf[714+temp2/2].Substring(15,24);
							Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						}
						cs5 = Frm_Main.WriteDataBuf[714+temp2/2];
						cs5 = cs5.Substring(13,2);
						cs5 = Class1.ConvertString(cs5,16,2);
						cs5 = Class1.Bu0(cs5,8);
						cs5 = cs5.Substring(0,1)+Class1.Bu0(Class1.ConvertString((comboBox4.SelectedIndex-51).ToString(),10,2),7);
						cs5 = Class1.ConvertString(cs5,2,16);
						ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,13)+cs5+Frm_Main.WriteDataBuf[714+temp2/2].Substring(15,4)+cs6+Frm_Main.WriteDataBuf[714+temp2/2].Substring(21,18);
						Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						Class1.SaveFileDataPro(Frm_Main.GiFilePathName,Frm_Main.WriteDataBuf);
					}
					if(temp2%2==1)
					{
						cs6 = Frm_Main.WriteDataBuf[714+temp2/2];
						cs6 = cs6.Substring(35,2);
						if(comboBox4.Text.Substring(comboBox4.Text.Length-1,1) == "N")
						{
							cs5 = Frm_Main.WriteDataBuf[714+temp2/2];
							cs5 = cs5.Substring(29,2);
							cs5 = Class1.ConvertString(cs5,16,2);
							cs5 = Class1.Bu0(cs5,8);
							cs5 = "0"+cs5.Substring(1,7);
							cs5 = Class1.ConvertString(cs5,2,16);
							ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,29)+cs5+Frm_Main.WriteDataBuf[714+temp2/2].Substring(31,8);
							Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						}
						cs5 = Frm_Main.WriteDataBuf[714+temp2/2];
						cs5 = cs5.Substring(29,2);
						cs5 = Class1.ConvertString(cs5,16,2);
						cs5 = Class1.Bu0(cs5,8);
						cs5 = cs5.Substring(0,1)+Class1.Bu0(Class1.ConvertString((comboBox4.SelectedIndex-51).ToString(),10,2),7);
						cs5 = Class1.ConvertString(cs5,2,16);
						ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,29)+cs5+Frm_Main.WriteDataBuf[714+temp2/2].Substring(31,4)+cs6+Frm_Main.WriteDataBuf[714+temp2/2].Substring(37,2);
						Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						Class1.SaveFileDataPro(Frm_Main.GiFilePathName,Frm_Main.WriteDataBuf);
					}
				}
				else
				{
					if(temp2%2==0)
					{
						cs6 = Frm_Main.WriteDataBuf[714+temp2/2];
						cs6 = cs6.Substring(19,2);
						if(comboBox4.Text.Substring(comboBox4.Text.Length-1,1) == "N")
						{
							cs5 = Frm_Main.WriteDataBuf[714+temp2/2];
							cs5 = cs5.Substring(13,2);
							cs5 = Class1.ConvertString(cs5,16,2);
							cs5 = Class1.Bu0(cs5,8);
							cs5 = "0"+cs5.Substring(1,7);
							cs5 = Class1.ConvertString(cs5,2,16);
							ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,13)+cs5+Frm_Main.WriteDataBuf[714+temp2/2].Substring(15,24);
							Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						}
						cs5 = Frm_Main.WriteDataBuf[714+temp2/2];
						cs5 = cs5.Substring(13,2);
						cs5 = Class1.ConvertString(cs5,16,2);
						cs5 = Class1.Bu0(cs5,8);
						cs5 = cs5.Substring(0,1)+Class1.Bu0(Class1.ConvertString((comboBox4.SelectedIndex-51).ToString(),10,2),7);
						cs5 = Class1.ConvertString(cs5,2,16);
						ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,13)+cs5+Frm_Main.WriteDataBuf[714+temp2/2].Substring(15,4)+cs6+Frm_Main.WriteDataBuf[714+temp2/2].Substring(21,18);
						Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						Class1.SaveFileDataPro(Frm_Main.GiFilePathName,Frm_Main.WriteDataBuf);
					}
					if(temp2%2==1)
					{
						cs6 = Frm_Main.WriteDataBuf[714+temp2/2];
						cs6 = cs6.Substring(35,2);
						if(comboBox4.Text.Substring(comboBox4.Text.Length-1,1) == "N")
						{
							cs5 = Frm_Main.WriteDataBuf[714+temp2/2];
							cs5 = cs5.Substring(29,2);
							cs5 = Class1.ConvertString(cs5,16,2);
							cs5 = Class1.Bu0(cs5,8);
							cs5 = "0"+cs5.Substring(1,7);
							cs5 = Class1.ConvertString(cs5,2,16);
							ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,29)+cs5+Frm_Main.WriteDataBuf[714+temp2/2].Substring(31,8);
							Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						}
						cs5 = Frm_Main.WriteDataBuf[714+temp2/2];
						cs5 = cs5.Substring(29,2);
						cs5 = Class1.ConvertString(cs5,16,2);
						cs5 = Class1.Bu0(cs5,8);
						cs5 = cs5.Substring(0,1)+Class1.Bu0(Class1.ConvertString((comboBox4.SelectedIndex-51).ToString(),10,2),7);
						cs5 = Class1.ConvertString(cs5,2,16);
						ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,29)+cs5+Frm_Main.WriteDataBuf[714+temp2/2].Substring(31,4)+cs6+Frm_Main.WriteDataBuf[714+temp2/2].Substring(37,2);
						Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						Class1.SaveFileDataPro(Frm_Main.GiFilePathName,Frm_Main.WriteDataBuf);
					}
				}
				string c1_0 = Frm_Main.WriteDataBuf[514+temp2*2].Substring(29,2);
				c1_0 = Class1.ConvertString(c1_0,16,2);
				c1_0 = Class1.Bu0(c1_0,8);
				c1_0 = c1_0.Substring(0,4)+"00"+c1_0.Substring(6,2);
				c1_0 = Class1.ConvertString(c1_0,2,16);

				for(int n=0;n<83;n++)
				{
					if(comboBox4.SelectedIndex-51 == n)
					{
						cs2 = Digital[n].ToString();
						break;
					}
				}
				if(comboBox4.Text.Substring(comboBox4.Text.Length-1,1) == "N")
				{
					if(double.Parse(cs2) <256)
					{
						cs = Frm_Main.WriteDataBuf[514+temp2*2].Substring(27,2);
						cs = Class1.ConvertString(cs,16,2);
						cs = Class1.Bu0(cs,8);
						cs = cs.Substring(0,2)+"00"+cs.Substring(4,4);
						cs = Class1.ConvertString(cs,2,16);
					}
					else if(double.Parse(cs2) >255)
					{
						cs2 = (double.Parse(cs2)-256).ToString();
						cs = Frm_Main.WriteDataBuf[514+temp2*2].Substring(27,2);
						cs = Class1.ConvertString(cs,16,2);
						cs = Class1.Bu0(cs,8);
						cs = cs.Substring(0,2)+"10"+cs.Substring(4,4);
						cs = Class1.ConvertString(cs,2,16);
					}
				}
				cs2 = Class1.ConvertString(cs2,10,16);
				ll[temp2] = Frm_Main.WriteDataBuf[514+temp2*2].Substring(0,27)+cs+c1_0+Frm_Main.WriteDataBuf[514+temp2*2].Substring(31,6)+cs2;
				Frm_Main.WriteDataBuf[514+temp2*2] = ll[temp2];
				Class1.SaveFileDataPro(Frm_Main.GiFilePathName,Frm_Main.WriteDataBuf);
			}
			else if(comboBox4.SelectedIndex > 133)
			{//数字
				
				if(DTMF.FrequencyRange == 5 || DTMF.FrequencyRange == 4 || DTMF.FrequencyRange == 3 || DTMF.FrequencyRange == 2)
				{
					if(temp2%2==0)
					{
						cs6 = Frm_Main.WriteDataBuf[714+temp2/2];
						cs6 = cs6.Substring(19,2);
						if(comboBox4.Text.Substring(comboBox4.Text.Length-1,1) == "I")
						{
							cs5 = Frm_Main.WriteDataBuf[714+temp2/2];
							cs5 = cs5.Substring(13,2);
							cs5 = Class1.ConvertString(cs5,16,2);
							cs5 = Class1.Bu0(cs5,8);
							cs5 = "1"+cs5.Substring(1,7);
							cs5 = Class1.ConvertString(cs5,2,16);
							ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,13)+cs5+Frm_Main.WriteDataBuf[714+temp2/2].Substring(15,24);
							Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						}
						cs5 = Frm_Main.WriteDataBuf[714+temp2/2];
						cs5 = cs5.Substring(13,2);
						cs5 = Class1.ConvertString(cs5,16,2);
						cs5 = Class1.Bu0(cs5,8);
						cs5 = cs5.Substring(0,1)+Class1.Bu0(Class1.ConvertString((comboBox4.SelectedIndex-51-83).ToString(),10,2),7);
						cs5 = Class1.ConvertString(cs5,2,16);
						ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,13)+cs5+Frm_Main.WriteDataBuf[714+temp2/2].Substring(15,4)+cs6+Frm_Main.WriteDataBuf[714+temp2/2].Substring(21,18);
						Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						Class1.SaveFileDataPro(Frm_Main.GiFilePathName,Frm_Main.WriteDataBuf);
					}
					if(temp2%2==1)
					{
						cs6 = Frm_Main.WriteDataBuf[714+temp2/2];
						cs6 = cs6.Substring(35,2);
						if(comboBox4.Text.Substring(comboBox4.Text.Length-1,1) == "I")
						{
							cs5 = Frm_Main.WriteDataBuf[714+temp2/2];
							cs5 = cs5.Substring(29,2);
							cs5 = Class1.ConvertString(cs5,16,2);
							cs5 = Class1.Bu0(cs5,8);
							cs5 = "1"+cs5.Substring(1,7);
							cs5 = Class1.ConvertString(cs5,2,16);
							ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,29)+cs5+Frm_Main.WriteDataBuf[714+temp2/2].Substring(31,8);
							Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						}
						cs5 = Frm_Main.WriteDataBuf[714+temp2/2];
						cs5 = cs5.Substring(29,2);
						cs5 = Class1.ConvertString(cs5,16,2);
						cs5 = Class1.Bu0(cs5,8);
						cs5 = cs5.Substring(0,1)+Class1.Bu0(Class1.ConvertString((comboBox4.SelectedIndex-51-83).ToString(),10,2),7);
						cs5 = Class1.ConvertString(cs5,2,16);
						ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,29)+cs5+Frm_Main.WriteDataBuf[714+temp2/2].Substring(31,4)+cs6+Frm_Main.WriteDataBuf[714+temp2/2].Substring(37,2);
						Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						Class1.SaveFileDataPro(Frm_Main.GiFilePathName,Frm_Main.WriteDataBuf);
					}
				}
				else
				{
					if(temp2%2==0)
					{
						cs6 = Frm_Main.WriteDataBuf[714+temp2/2];
						cs6 = cs6.Substring(19,2);
						if(comboBox4.Text.Substring(comboBox4.Text.Length-1,1) == "I")
						{
							cs5 = Frm_Main.WriteDataBuf[714+temp2/2];
							cs5 = cs5.Substring(13,2);
							cs5 = Class1.ConvertString(cs5,16,2);
							cs5 = Class1.Bu0(cs5,8);
							cs5 = "1"+cs5.Substring(1,7);
							cs5 = Class1.ConvertString(cs5,2,16);
							ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,13)+cs5+Frm_Main.WriteDataBuf[714+temp2/2].Substring(15,24);
							Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						}
						cs5 = Frm_Main.WriteDataBuf[714+temp2/2];
						cs5 = cs5.Substring(13,2);
						cs5 = Class1.ConvertString(cs5,16,2);
						cs5 = Class1.Bu0(cs5,8);
						cs5 = cs5.Substring(0,1)+Class1.Bu0(Class1.ConvertString((comboBox4.SelectedIndex-51-83).ToString(),10,2),7);
						cs5 = Class1.ConvertString(cs5,2,16);
						ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,13)+cs5+Frm_Main.WriteDataBuf[714+temp2/2].Substring(15,4)+cs6+Frm_Main.WriteDataBuf[714+temp2/2].Substring(21,18);
						Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						Class1.SaveFileDataPro(Frm_Main.GiFilePathName,Frm_Main.WriteDataBuf);
					}
					if(temp2%2==1)
					{
						cs6 = Frm_Main.WriteDataBuf[714+temp2/2];
						cs6 = cs6.Substring(35,2);
						if(comboBox4.Text.Substring(comboBox4.Text.Length-1,1) == "I")
						{
							cs5 = Frm_Main.WriteDataBuf[714+temp2/2];
							cs5 = cs5.Substring(29,2);
							cs5 = Class1.ConvertString(cs5,16,2);
							cs5 = Class1.Bu0(cs5,8);
							cs5 = "1"+cs5.Substring(1,7);
							cs5 = Class1.ConvertString(cs5,2,16);
							ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,29)+cs5+Frm_Main.WriteDataBuf[714+temp2/2].Substring(31,8);
							Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						}
						cs5 = Frm_Main.WriteDataBuf[714+temp2/2];
						cs5 = cs5.Substring(29,2);
						cs5 = Class1.ConvertString(cs5,16,2);
						cs5 = Class1.Bu0(cs5,8);
						cs5 = cs5.Substring(0,1)+Class1.Bu0(Class1.ConvertString((comboBox4.SelectedIndex-51-83).ToString(),10,2),7);
						cs5 = Class1.ConvertString(cs5,2,16);
						ll[temp2] = Frm_Main.WriteDataBuf[714+temp2/2].Substring(0,29)+cs5+Frm_Main.WriteDataBuf[714+temp2/2].Substring(31,4)+cs6+Frm_Main.WriteDataBuf[714+temp2/2].Substring(37,2);
						Frm_Main.WriteDataBuf[714+temp2/2] = ll[temp2];
						Class1.SaveFileDataPro(Frm_Main.GiFilePathName,Frm_Main.WriteDataBuf);
					}
				}
				string c1_0 = Frm_Main.WriteDataBuf[514+temp2*2].Substring(29,2);
				c1_0 = Class1.ConvertString(c1_0,16,2);
				c1_0 = Class1.Bu0(c1_0,8);
				c1_0 = c1_0.Substring(0,4)+"00"+c1_0.Substring(6,2);
				c1_0 = Class1.ConvertString(c1_0,2,16);

				for(int n=0;n<83;n++)
				{
					if(comboBox4.SelectedIndex-51-83 == n)
					{
						cs4 = Digital[n].ToString();
						break;
					}
				}
				if(comboBox4.Text.Substring(comboBox4.Text.Length-1,1) == "I")
				{
					if(double.Parse(cs4) <256)
					{
						cs = Frm_Main.WriteDataBuf[514+temp2*2].Substring(27,2);
						cs = Class1.ConvertString(cs,16,2);
						cs = Class1.Bu0(cs,8);
						cs = cs.Substring(0,2)+"01"+cs.Substring(4,4);
						cs = Class1.ConvertString(cs,2,16);
					}
					else if(double.Parse(cs4) >255)
					{
						cs4 = (double.Parse(cs4)-256).ToString();
						cs = Frm_Main.WriteDataBuf[514+temp2*2].Substring(27,2);
						cs = Class1.ConvertString(cs,16,2);
						cs = Class1.Bu0(cs,8);
						cs = cs.Substring(0,2)+"11"+cs.Substring(4,4);
						cs = Class1.ConvertString(cs,2,16);
					}
				}
				cs4 = Class1.ConvertString(cs4,10,16);
				ll[temp2] = Frm_Main.WriteDataBuf[514+temp2*2].Substring(0,27)+cs+c1_0+Frm_Main.WriteDataBuf[514+temp2*2].Substring(31,6)+cs4;
				Frm_Main.WriteDataBuf[514+temp2*2] = ll[temp2];
				Class1.SaveFileDataPro(Frm_Main.GiFilePathName,Frm_Main.WriteDataBuf);
			}
		}
    }
}
