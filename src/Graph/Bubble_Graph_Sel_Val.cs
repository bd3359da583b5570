using System.Windows.Forms;

namespace Tongrami.Graph
{
    public class Bubble_Graph_Sel_Val : Form
    {
        public bool bClick = true;

        public void ShowGraph(string DTYPE, string ANAY, string GROUP, string CAPTION, string SUBCAPTION, string FILTER)
        {
        }

        public Bubble_Graph_Sel_Val(frm_Main main)
        {
        }
    }
}
