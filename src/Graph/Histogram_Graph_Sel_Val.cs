using System.Windows.Forms;

namespace Tongrami.Graph
{
    public class Histogram_Graph_Sel_Val : Form
    {
        public bool bClick = true;

        public void ShowGraph(string DTYPE, string ANAY, string GROUP, string SECT_START, string SECT_WIDTH, string SECT_NUM, string SECT_MIN, string SECT_MAX, string SECT_CNT, string SECT_STYPE, string CAPTION, string SUBCAPTION, string FILTER)
        {
        }

        public Histogram_Graph_Sel_Val(frm_Main main)
        {
        }
    }
}
