using System.Windows.Forms;

namespace Tongrami.Conversion
{
    public class Section_Conversion : Form
    {

        public Section_Conversion(frm_Main main)
        {
        }
    }
}
