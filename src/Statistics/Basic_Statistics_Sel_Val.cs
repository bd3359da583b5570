using System.Windows.Forms;

namespace Tongrami.Statistics
{
    public class Basic_Statistics_Sel_Val : Form
    {

        public Basic_Statistics_Sel_Val(frm_Main main)
        {
        }
    }
}
