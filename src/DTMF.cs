/*
 * Shows every public static field of this class in a read-only form, one label and text box per
 * field, with the rows built by reflection so a new field gets its own row. Each time the window
 * is activated, every box is refilled from its field, so values set while the window is open show
 * on the next activation.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SetMDIForm
{
    /// <summary>
    /// The DTMF settings that the import and ReadFile decode, shown one per row, read-only.
    /// </summary>
    public partial class DTMF : Form
    {
        public static string RXLowerFrequency;
        public static string RXUpperFrequency;
        public static string TXLowerFrequency;
        public static string TXUpperFrequency;
        public static string DataLength;
        public static string Data;
        public static string FirstAudioFrequency;
        public static string SecondAudioFrequency;
        public static string FirstSoundDuration;
        public static string SecondDuration;
        public static string LongDuration;
        public static string Longtone;
        public static string GiChHandTime;
        public static string GiVoiceHandTime;
        public static string GiDataHandTime;
        public static int SendTime;
        public static int AutomaticReset;
        public static int TimeIntervalBetween;
        public static int AutomaticResetTime2T;
        public static int Noise;
        public static int GiTotTime;
        public static int Broadband;
        public static int FrequencyRange;
        public static bool SideSound;
        public static bool SideSound2T;

        public DTMF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// There are 25 fields, so the last row sits at y = 15 + 24 × 26 = 639, below the 480-pixel
        /// client height; AutoScroll gives the form its scrollbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            FieldInfo[] fields = typeof(DTMF).GetFields(BindingFlags.Public | BindingFlags.Static);
            for (int i = 0; i < fields.Length; i++)
            {
                Label label = new Label();
                label.Text = fields[i].Name;
                label.Location = new Point(12, 15 + i * 26);
                label.Size = new Size(160, 20);
                TextBox box = new TextBox();
                // The box is named after its field, so DTMF_Activated finds the value by the name.
                box.Name = fields[i].Name;
                box.ReadOnly = true;
                box.Location = new Point(180, 12 + i * 26);
                box.Size = new Size(160, 20);
                this.Controls.Add(label);
                this.Controls.Add(box);
            }
            this.AutoScroll = true;
            this.ClientSize = new Size(360, 480);
            this.Text = "DTMF";
            this.Activated += new EventHandler(this.DTMF_Activated);
            this.ResumeLayout(false);
        }

        /// <summary>Shows the current value of every field.</summary>
        public void DTMF_Activated(object sender, EventArgs e)
        {
            foreach (Control box in this.Controls)
            {
                if (box is TextBox)
                {
                    // The fields are static, so GetValue takes null; a string field that has not
                    // been set shows as an empty box.
                    box.Text = Convert.ToString(typeof(DTMF).GetField(box.Name).GetValue(null));
                }
            }
        }
    }
}
