using System.Windows.Forms;

namespace Tongrami.Graph
{
    public class Line_Graph_Sel_Val : Form
    {
        public bool bClick = true;

        public void ShowGraph(string DTYPE, string ANAY, string STICK, string LINE, string ROW, string COL, string CAPTION, string SUBCAPTION, string FILTER)
        {
        }

        public Line_Graph_Sel_Val(frm_Main main)
        {
        }
    }
}
