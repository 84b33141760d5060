using System.Windows.Forms;

namespace SetMDIForm
{
    public partial class 信道设置 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Clears every table first; the defaults below must come after all the loops, or a later
        /// clearing loop would overwrite them.
        /// </summary>
        public void Init()
        {
            int i = 0;
            for (; i < 2000; i++)
            {
                number[i] = null;
                number1[i] = 0;
                number2[i] = 0;
            }

            i = 0;
            for (; i < 1500; i++)
            {
                mm[i] = 0;
            }

            i = 0;
            for (; i < 100; i++)
            {
                falg[i] = "1";
            }

            i = 0;
            for (; i < 100; i++)
            {
                BZ[i] = 0;
            }

            // Only entries 0 and 1 get channel values; all other entries stay null or zero.
            number[0] = "420.0000000";
            number[1] = "420.0000000";
            number1[0] = 0;
            number1[1] = 0;
            number2[0] = 1;
            number2[1] = 2;
            mm[0] = 15;
            mm[1] = 15;
            mm[4] = 39;
            mm[5] = 39;
            mm[6] = 1;
            mm[8] = 2;
            mm[2] = 2;
            BZ[0] = 1;
            falg[0] = "0";
        }
    }
}
