using System.Windows.Forms;

namespace Tongrami.HighSchoolStatistics
{
    public class frm_PopulationProportionEstimation : Form
    {

        public frm_PopulationProportionEstimation(frm_Main main)
        {
        }
    }
}
