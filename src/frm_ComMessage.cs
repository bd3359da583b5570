using System;
using System.Windows.Forms;

namespace Tongrami
{
    /// <summary>
    /// 공통 메시지/확인 창. btnOk는 호출하는 쪽이 Visible = true로 할 때만 보이며,
    /// bJobStat은 확인을 눌렀을 때만 true.
    /// </summary>
    public partial class frm_ComMessage : Form
    {
        public bool bJobStat = false;

        public frm_ComMessage()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bJobStat = true;
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            bJobStat = false;
            this.Close();
        }
    }
}
