using System.Windows.Forms;

namespace Tongrami.Graph
{
    public class StrmAndLeaf_Sel_Val : Form
    {
        public void ShowGraph(string DTYPE, string ANAY, string GROUP)
        {
        }

        public StrmAndLeaf_Sel_Val(frm_Main main)
        {
        }
    }
}
