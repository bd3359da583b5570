/*
 * Collects a folder, a file name and a save type for the caller, which reads the public fields
 * after the dialog closes. btnOk_Click checks, in order, that a folder was chosen, that it exists
 * and that a name was typed. For the first failure it shows an frm_ComMessage and keeps the dialog
 * open. Job_Stat becomes true only when all three checks pass.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Tongrami
{
    public partial class frm_Save : Form
    {
        public string sPath;
        public string sFile;

        /// <summary>
        /// 저장구분 0-> .tong 1->. xlsx
        /// </summary>
        public int SaveType;
        /// <summary>
        /// Every Ok click and the close button reset this to false, so a caller sees true only
        /// after a successful Ok.
        /// </summary>
        public bool Job_Stat = false;

        private TextBox txt_FileName;
        private Button btnClose;
        public Button btnOk;
        public Button btn_Folder;
        private Label lbl_Path;
        private Label lbExtention;
        private RadioButton raTongSave;
        private RadioButton raExcelSave;
        private GroupBox groupBox1;

        public frm_Save()
        {
            InitializeComponent();

            // Matches the designer's default .tong label, so SaveType comes out 0 unless Excel is
            // picked.
            raTongSave.Checked = true;
        }

        private void btn_Folder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The label is the only place the chosen folder is kept until Ok reads it.
                this.lbl_Path.Text = dlg.SelectedPath;
                this.txt_FileName.Focus();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Job_Stat = false;
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Job_Stat = false;
            sPath = lbl_Path.Text.Trim();
            if (String.IsNullOrEmpty(sPath))
            {
                frm_ComMessage frmCom = new frm_ComMessage();
                frmCom.lbl_Title.Text = "저장 경로";
                frmCom.lbl_Message.Text = "저장경로를 지정하지 않았습니다.\r\n폴더를 지정해 주세요.";
                frmCom.btnOk.Visible = true;
                frmCom.ShowDialog();
                return;
            }

            DirectoryInfo di = new DirectoryInfo(sPath);
            if (di.Exists == false)
            {
                frm_ComMessage frmCom = new frm_ComMessage();
                frmCom.lbl_Title.Text = "저장 경로";
                frmCom.lbl_Message.Text = "저장경로가 올바르지 않습니다.\r\n저장경로를 다시 지정해 주세요.";
                frmCom.btnOk.Visible = true;
                frmCom.ShowDialog();
                this.btn_Folder.Focus();
                return;
            }

            // Holds the typed name only; the extension shown in the label is not added to it.
            sFile = txt_FileName.Text.Trim();
            if (String.IsNullOrEmpty(sFile))
            {
                frm_ComMessage frmCom = new frm_ComMessage();
                frmCom.lbl_Title.Text = "저장 파일명";
                frmCom.lbl_Message.Text = "저장할 파일명을 지정하지 않았습니다.\r\n파일명을 입력해 주세요.";
                frmCom.btnOk.Visible = true;
                frmCom.ShowDialog();
                txt_FileName.Focus();
                return;
            }
            else
            {
                Job_Stat = true;
            }
            if (Job_Stat)
            {
                Close();
            }
            else
            {
                return;
            }

            // The handler keeps running after Close, so SaveType is still assigned before it
            // returns.
            if (raTongSave.Checked) { SaveType = 0; }
            else if(raExcelSave.Checked) { SaveType = 1; }
            
        }

        private void raTongSave_Click(object sender, EventArgs e)
        {
            // Only the displayed extension changes; Ok sets SaveType from the radio state.
            lbExtention.Text = ".tong";
        }

        private void raExcelSave_Click(object sender, EventArgs e)
        {
            lbExtention.Text = ".xlsx";
        }
    }
}
