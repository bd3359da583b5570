using System.Windows.Forms;

namespace Tongrami.HighSchoolStatistics
{
    public class frm_StatisticalHypothesisTesting : Form
    {

        public frm_StatisticalHypothesisTesting(frm_Main main)
        {
        }
    }
}
