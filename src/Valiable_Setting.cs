using System.Windows.Forms;

namespace Tongrami
{
    public class Valiable_Setting : Form
    {
        public unvell.ReoGrid.ReoGridControl ReoValueName = new unvell.ReoGrid.ReoGridControl();
        public TextBox textBox1 = new TextBox();
        public TextBox textBox2 = new TextBox();
        public TextBox textBox3 = new TextBox();
        public TextBox textBox4 = new TextBox();
        public ComboBox comboBox1 = new ComboBox();
        public int iSelRow;
        public System.Collections.Generic.List<string> lstValueName;
        public System.Collections.Generic.List<string> lstValueColor;

        public Valiable_Setting(frm_Main main)
        {
        }
    }
}
