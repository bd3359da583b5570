using System.Windows.Forms;

namespace Tongrami.HighSchoolStatistics
{
    public class frm_SampleAvgDistribution : Form
    {

        public frm_SampleAvgDistribution(frm_Main main, bool blDataOk)
        {
        }
    }
}
