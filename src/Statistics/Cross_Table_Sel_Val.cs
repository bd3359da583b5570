using System.Windows.Forms;

namespace Tongrami.Statistics
{
    public class Cross_Table_Sel_Val : Form
    {

        public Cross_Table_Sel_Val(frm_Main main)
        {
        }
    }
}
