using System;
using System.Windows.Forms;

namespace SetMDIForm
{
    partial class 信道设置
    {
		public void Decoding()
		{
			ListIndexes[temp2*9+4] = comboBox4.SelectedIndex;
			string cs=null;
			string cs1=null;
			string cs2=null;
			string cs3=null;
			string cs4=null;
			string cs5=null;
			string cs6=null;
			Frm_Main.WriteDataBuf = Class1.ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r');
			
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

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.ComboBox comboBox9;

        /// <summary>
        /// The channel grid and the nine dropdowns that CellClick lays over its setting cells. The
        /// lists that differ by language are taken from Frm_Main.Language here, when the window is made.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            //
            // Lists: color codes 0-15, then OFF, the 50 CTCSS tones and the first 83 DCS codes as
            // "N" and as "I". Digital holds each DCS code read as octal, Simulation the index itself.
            //
            string[] tones = { "OFF", "67.0", "69.3", "71.9", "74.4", "77.0", "79.7", "82.5", "85.4", "88.5", "91.5",
                "94.8", "97.4", "100.0", "103.5", "107.2", "110.9", "114.8", "118.8", "123.0", "127.3", "131.8",
                "136.5", "141.3", "146.2", "151.4", "156.7", "159.8", "162.2", "165.5", "167.9", "171.3", "173.8",
                "177.3", "179.9", "183.5", "186.2", "189.9", "192.8", "196.6", "199.5", "203.5", "206.5", "210.7",
                "218.1", "225.7", "229.1", "233.6", "241.8", "250.3", "254.1" };
            string[] dcs = { "023", "025", "026", "031", "032", "036", "043", "047", "051", "053", "054", "065",
                "071", "072", "073", "074", "114", "115", "116", "122", "125", "131", "132", "134", "143", "145",
                "152", "155", "156", "162", "165", "172", "174", "205", "212", "223", "225", "226", "243", "244",
                "245", "246", "251", "252", "255", "261", "263", "265", "266", "271", "274", "306", "311", "315",
                "325", "331", "332", "343", "346", "351", "356", "364", "365", "371", "411", "412", "413", "423",
                "431", "432", "445", "446", "452", "454", "455", "462", "464", "465", "466", "503", "506", "516", "523" };
            for (int n = 0; n < 16; n++)
            {
                this.comboBox1.Items.Add(n.ToString());
                this.comboBox7.Items.Add(n.ToString());
            }
            for (int n = 0; n < 51; n++)
            {
                Simulation[n] = n;
            }
            this.comboBox4.Items.AddRange(tones);
            for (int n = 0; n < 83; n++)
            {
                Digital[n] = System.Convert.ToInt32(dcs[n], 8);
                this.comboBox4.Items.Add("D" + dcs[n] + "N");
            }
            for (int n = 0; n < 83; n++)
            {
                this.comboBox4.Items.Add("D" + dcs[n] + "I");
            }
            object[] toneItems = new object[this.comboBox4.Items.Count];
            this.comboBox4.Items.CopyTo(toneItems, 0);
            this.comboBox5.Items.AddRange(toneItems);
            this.comboBox2.Items.AddRange(Frm_Main.Language == 1 ? BandwidthsEnglish : Bandwidths);
            this.comboBox3.Items.AddRange(Frm_Main.Language == 1 ? PowersEnglish : Powers);
            this.comboBox6.Items.AddRange(new object[] { "CDCSS", "CTCSS", "DTMF", "2-TONE", "5-TONE" });
            this.comboBox8.Items.AddRange(Frm_Main.Language == 1 ? CodingTypesEnglish : CodingTypes);
            this.comboBox9.Items.AddRange(Frm_Main.Language == 1 ? WorkTypesEnglish : WorkTypes);
            //
            // comboBox1-9: hidden dropdowns in front of the grid
            //
            System.Windows.Forms.ComboBox[] boxes = { this.comboBox1, this.comboBox2, this.comboBox3, this.comboBox4,
                this.comboBox5, this.comboBox6, this.comboBox7, this.comboBox8, this.comboBox9 };
            for (int n = 0; n < boxes.Length; n++)
            {
                boxes[n].DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                boxes[n].Name = "comboBox" + (n + 1);
                this.Controls.Add(boxes[n]);
            }
            this.comboBox1.DropDownClosed += new System.EventHandler(this.comboBox1_DropDownClosed);
            this.comboBox2.DropDownClosed += new System.EventHandler(this.comboBox2_DropDownClosed);
            this.comboBox3.DropDownClosed += new System.EventHandler(this.comboBox3_DropDownClosed);
            this.comboBox4.DropDownClosed += new System.EventHandler(this.comboBox4_DropDownClosed);
            this.comboBox5.DropDownClosed += new System.EventHandler(this.comboBox5_DropDownClosed);
            this.comboBox6.DropDownClosed += new System.EventHandler(this.comboBox6_DropDownClosed);
            this.comboBox7.DropDownClosed += new System.EventHandler(this.comboBox7_DropDownClosed);
            this.comboBox8.DropDownClosed += new System.EventHandler(this.comboBox8_DropDownClosed);
            this.comboBox9.DropDownClosed += new System.EventHandler(this.comboBox9_DropDownClosed);
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            this.comboBox2.Leave += new System.EventHandler(this.comboBox2_Leave);
            this.comboBox3.Leave += new System.EventHandler(this.comboBox3_Leave);
            this.comboBox4.Leave += new System.EventHandler(this.comboBox4_Leave);
            this.comboBox5.Leave += new System.EventHandler(this.comboBox5_Leave);
            this.comboBox6.Leave += new System.EventHandler(this.comboBox6_Leave);
            this.comboBox7.Leave += new System.EventHandler(this.comboBox7_Leave);
            this.comboBox8.Leave += new System.EventHandler(this.comboBox8_Leave);
            this.comboBox9.Leave += new System.EventHandler(this.comboBox9_Leave);
            this.comboBox4.SelectionChangeCommitted += new System.EventHandler(this.comboBox4_SelectionChangeCommitted);
            //
            // dataGridView1: channel number, receive and transmit frequency, then the settings of
            // comboBox7, 1, 2, 3, 4, 5, 6, 8 and 9
            //
            string[] headers = { "信道", "接收频率", "发射频率", "接收色码", "发射色码", "带宽", "功率",
                "接收亚音", "发射亚音", "信令类型", "发射编码方式", "工作类型" };
            for (int n = 0; n < headers.Length; n++)
            {
                System.Windows.Forms.DataGridViewTextBoxColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                column.HeaderText = headers[n];
                column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.dataGridView1.Columns.Add(column);
            }
            this.dataGridView1.AllowUserToAddRows = false;
            // An emptied cell is committed as null, the value CellEndEdit clears a row on.
            this.dataGridView1.DefaultCellStyle.DataSourceNullValue = null;
            this.dataGridView1.Rows.Add(100);
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            //
            // 信道设置
            //
            this.ClientSize = new System.Drawing.Size(960, 520);
            this.Controls.Add(this.dataGridView1);
            this.Name = "信道设置";
            this.Text = "信道设置";
            this.Load += new System.EventHandler(this.信道设置_Load);
            this.Activated += new System.EventHandler(this.信道设置_Activated);
            this.FormClosing += delegate { this.EndEdit(); };
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LeftSave);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
