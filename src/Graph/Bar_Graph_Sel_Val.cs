using System.Windows.Forms;

namespace Tongrami.Graph
{
    public class Bar_Graph_Sel_Val : Form
    {
        public bool bClick = true;

        public void ShowGraph(string DTYPE, string ANAY, string GROUP, string CAPTION, string SUBCAPTION, string FILTER)
        {
        }

        public Bar_Graph_Sel_Val(frm_Main main)
        {
        }
    }
}
