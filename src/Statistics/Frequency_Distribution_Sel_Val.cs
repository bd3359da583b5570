using System.Windows.Forms;

namespace Tongrami.Statistics
{
    public class Frequency_Distribution_Sel_Val : Form
    {

        public Frequency_Distribution_Sel_Val(frm_Main main)
        {
        }
    }
}
