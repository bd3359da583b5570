using System.Windows.Forms;

namespace Tongrami.HighSchoolStatistics
{
    public class frm_ConditionalProbability_SelVal : Form
    {

        public frm_ConditionalProbability_SelVal(frm_Main main)
        {
        }
    }
}
