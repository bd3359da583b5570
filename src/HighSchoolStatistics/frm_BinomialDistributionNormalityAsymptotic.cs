using System.Windows.Forms;

namespace Tongrami.HighSchoolStatistics
{
    public class frm_BinomialDistributionNormalityAsymptotic : Form
    {

        public frm_BinomialDistributionNormalityAsymptotic(frm_Main main)
        {
        }
    }
}
