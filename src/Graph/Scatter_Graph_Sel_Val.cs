using System.Windows.Forms;

namespace Tongrami.Graph
{
    public class Scatter_Graph_Sel_Val : Form
    {
        public bool bClick = true;

        public void ShowGraph(string DTYPE, string ROW, string COL, string CAPTION, string SUBCAPTION, string FILTER)
        {
        }

        public Scatter_Graph_Sel_Val(frm_Main main)
        {
        }
    }
}
