namespace Tongrami
{
    partial class frm_Save
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txt_FileName = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btn_Folder = new System.Windows.Forms.Button();
            this.lbl_Path = new System.Windows.Forms.Label();
            this.lbExtention = new System.Windows.Forms.Label();
            this.raTongSave = new System.Windows.Forms.RadioButton();
            this.raExcelSave = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_FileName
            // 
            this.txt_FileName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FileName.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt_FileName.Location = new System.Drawing.Point(76, 90);
            this.txt_FileName.Name = "txt_FileName";
            this.txt_FileName.Size = new System.Drawing.Size(248, 15);
            this.txt_FileName.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Image = global::Tongrami.Properties.Resources.btn3;
            this.btnClose.Location = new System.Drawing.Point(439, 137);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(52, 33);
            this.btnClose.TabIndex = 3;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Image = global::Tongrami.Properties.Resources.btn2;
            this.btnOk.Location = new System.Drawing.Point(365, 137);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(53, 33);
            this.btnOk.TabIndex = 2;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btn_Folder
            // 
            this.btn_Folder.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_Folder.BackgroundImage = global::Tongrami.Properties.Resources.folder1;
            this.btn_Folder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Folder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Folder.FlatAppearance.BorderSize = 0;
            this.btn_Folder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Folder.Location = new System.Drawing.Point(465, 50);
            this.btn_Folder.Name = "btn_Folder";
            this.btn_Folder.Size = new System.Drawing.Size(20, 20);
            this.btn_Folder.TabIndex = 0;
            this.btn_Folder.UseVisualStyleBackColor = true;
            this.btn_Folder.Click += new System.EventHandler(this.btn_Folder_Click);
            // 
            // lbl_Path
            // 
            this.lbl_Path.BackColor = System.Drawing.Color.White;
            this.lbl_Path.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Path.Location = new System.Drawing.Point(74, 52);
            this.lbl_Path.Name = "lbl_Path";
            this.lbl_Path.Size = new System.Drawing.Size(388, 19);
            this.lbl_Path.TabIndex = 6;
            // 
            // lbExtention
            // 
            this.lbExtention.BackColor = System.Drawing.Color.FromArgb(229, 234, 241);
            this.lbExtention.Location = new System.Drawing.Point(325, 87);
            this.lbExtention.Name = "lbExtention";
            this.lbExtention.Size = new System.Drawing.Size(46, 23);
            this.lbExtention.TabIndex = 7;
            this.lbExtention.Text = ".tong";
            this.lbExtention.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // raTongSave
            // 
            this.raTongSave.AutoSize = true;
            this.raTongSave.BackColor = System.Drawing.Color.FromArgb(229, 234, 241);
            this.raTongSave.Location = new System.Drawing.Point(27, 15);
            this.raTongSave.Name = "raTongSave";
            this.raTongSave.Size = new System.Drawing.Size(75, 16);
            this.raTongSave.TabIndex = 8;
            this.raTongSave.TabStop = true;
            this.raTongSave.Text = "tong 저장";
            this.raTongSave.UseVisualStyleBackColor = false;
            this.raTongSave.Click += new System.EventHandler(this.raTongSave_Click);
            // 
            // raExcelSave
            // 
            this.raExcelSave.AutoSize = true;
            this.raExcelSave.BackColor = System.Drawing.Color.FromArgb(229, 234, 241);
            this.raExcelSave.Location = new System.Drawing.Point(126, 15);
            this.raExcelSave.Name = "raExcelSave";
            this.raExcelSave.Size = new System.Drawing.Size(83, 16);
            this.raExcelSave.TabIndex = 8;
            this.raExcelSave.TabStop = true;
            this.raExcelSave.Text = "Excel 저장";
            this.raExcelSave.UseVisualStyleBackColor = false;
            this.raExcelSave.Click += new System.EventHandler(this.raExcelSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(229, 234, 241);
            this.groupBox1.Controls.Add(this.raTongSave);
            this.groupBox1.Controls.Add(this.raExcelSave);
            this.groupBox1.Location = new System.Drawing.Point(76, 131);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(248, 38);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // frm_Save
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Tongrami.Properties.Resources.저장화면;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(510, 196);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lbExtention);
            this.Controls.Add(this.lbl_Path);
            this.Controls.Add(this.btn_Folder);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txt_FileName);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frm_Save";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
