using System.Windows.Forms;

namespace Tongrami.HighSchoolStatistics
{
    public class frm_ProbabilityConcept : Form
    {

        public frm_ProbabilityConcept(frm_Main main)
        {
        }
    }
}
