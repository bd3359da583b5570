using System.Windows.Forms;

namespace Tongrami.HighSchoolStatistics
{
    public class frm_PopAvgAndConfidenceIntervalEstimation : Form
    {

        public frm_PopAvgAndConfidenceIntervalEstimation(frm_Main main, bool blDataOk)
        {
        }
    }
}
