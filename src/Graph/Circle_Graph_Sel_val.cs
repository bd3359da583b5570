using System.Windows.Forms;

namespace Tongrami.Graph
{
    public class Circle_Graph_Sel_val : Form
    {
        public bool bClick = true;

        public void ShowGraph(string TYPE, string DTYPE, string ANAY, string GROUP, string CAPTION, string SUBCAPTION, string FILTER)
        {
        }

        public Circle_Graph_Sel_val(frm_Main main)
        {
        }
    }
}
