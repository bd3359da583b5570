using System.Windows.Forms;

namespace Tongrami.HighSchoolStatistics
{
    public class frm_MatchingSampleTtest : Form
    {

        public frm_MatchingSampleTtest(frm_Main main)
        {
        }
    }
}
