using System.Windows.Forms;

namespace Tongrami.HighSchoolStatistics
{
    public class frm_Sampling : Form
    {

        public frm_Sampling(frm_Main main)
        {
        }
    }
}
