using System.Windows.Forms;

namespace Tongrami.HighSchoolStatistics
{
    public class frm_TestProportion : Form
    {

        public frm_TestProportion(frm_Main main)
        {
        }
    }
}
