using System.Windows.Forms;

namespace Tongrami.HighSchoolStatistics
{
    public class frm_BinomialDistribution : Form
    {

        public frm_BinomialDistribution(frm_Main main)
        {
        }
    }
}
