using System.Windows.Forms;

namespace Tongrami.HighSchoolStatistics
{
    public class frm_IndependentSampleTtest : Form
    {

        public frm_IndependentSampleTtest(frm_Main main)
        {
        }
    }
}
