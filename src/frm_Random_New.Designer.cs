namespace Tongrami
{
    partial class frm_Random_New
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
            this.pic_Random = new System.Windows.Forms.PictureBox();
            this.pic_NormalDis = new System.Windows.Forms.PictureBox();
            this.cbSel = new System.Windows.Forms.ComboBox();
            this.txtValName = new System.Windows.Forms.TextBox();
            this.txtRowStart = new System.Windows.Forms.TextBox();
            this.txtRowEnd = new System.Windows.Forms.TextBox();
            this.txtDataStart = new System.Windows.Forms.TextBox();
            this.txtDataEnd = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtRowCount = new System.Windows.Forms.TextBox();
            this.txtAverage = new System.Windows.Forms.TextBox();
            this.txtStandard = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Random)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_NormalDis)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_Random
            // 
            this.pic_Random.BackColor = System.Drawing.Color.Transparent;
            this.pic_Random.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_Random.Image = global::Tongrami.Properties.Resources.Check_True;
            this.pic_Random.Location = new System.Drawing.Point(27, 49);
            this.pic_Random.Name = "pic_Random";
            this.pic_Random.Size = new System.Drawing.Size(104, 16);
            this.pic_Random.TabIndex = 1;
            this.pic_Random.TabStop = false;
            this.pic_Random.Click += new System.EventHandler(this.pic_Random_Click);
            // 
            // pic_NormalDis
            // 
            this.pic_NormalDis.BackColor = System.Drawing.Color.Transparent;
            this.pic_NormalDis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_NormalDis.Image = global::Tongrami.Properties.Resources.Check_False;
            this.pic_NormalDis.Location = new System.Drawing.Point(154, 49);
            this.pic_NormalDis.Name = "pic_NormalDis";
            this.pic_NormalDis.Size = new System.Drawing.Size(112, 16);
            this.pic_NormalDis.TabIndex = 1;
            this.pic_NormalDis.TabStop = false;
            this.pic_NormalDis.Click += new System.EventHandler(this.pic_NormalDis_Click);
            // 
            // cbSel
            // 
            this.cbSel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbSel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSel.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbSel.FormattingEnabled = true;
            this.cbSel.Location = new System.Drawing.Point(25, 108);
            this.cbSel.Name = "cbSel";
            this.cbSel.Size = new System.Drawing.Size(88, 23);
            this.cbSel.TabIndex = 2;
            // 
            // txtValName
            // 
            this.txtValName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtValName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValName.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtValName.Location = new System.Drawing.Point(29, 165);
            this.txtValName.Name = "txtValName";
            this.txtValName.Size = new System.Drawing.Size(242, 15);
            this.txtValName.TabIndex = 3;
            // 
            // txtRowStart
            // 
            this.txtRowStart.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtRowStart.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRowStart.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRowStart.Location = new System.Drawing.Point(31, 222);
            this.txtRowStart.Name = "txtRowStart";
            this.txtRowStart.Size = new System.Drawing.Size(82, 15);
            this.txtRowStart.TabIndex = 4;
            this.txtRowStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRowStart_KeyPress);
            // 
            // txtRowEnd
            // 
            this.txtRowEnd.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtRowEnd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRowEnd.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRowEnd.Location = new System.Drawing.Point(160, 221);
            this.txtRowEnd.Name = "txtRowEnd";
            this.txtRowEnd.Size = new System.Drawing.Size(84, 15);
            this.txtRowEnd.TabIndex = 5;
            this.txtRowEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRowEnd_KeyPress);
            // 
            // txtDataStart
            // 
            this.txtDataStart.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDataStart.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDataStart.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDataStart.Location = new System.Drawing.Point(30, 280);
            this.txtDataStart.Name = "txtDataStart";
            this.txtDataStart.Size = new System.Drawing.Size(82, 15);
            this.txtDataStart.TabIndex = 6;
            this.txtDataStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDataStart_KeyPress);
            // 
            // txtDataEnd
            // 
            this.txtDataEnd.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDataEnd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDataEnd.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDataEnd.Location = new System.Drawing.Point(161, 280);
            this.txtDataEnd.Name = "txtDataEnd";
            this.txtDataEnd.Size = new System.Drawing.Size(84, 15);
            this.txtDataEnd.TabIndex = 7;
            this.txtDataEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDataEnd_KeyPress);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClose.BackgroundImage = global::Tongrami.Properties.Resources.btn3;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(305, 347);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(53, 32);
            this.btnClose.TabIndex = 14;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOk.BackgroundImage = global::Tongrami.Properties.Resources.btn2;
            this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(231, 347);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(53, 32);
            this.btnOk.TabIndex = 13;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtRowCount
            // 
            this.txtRowCount.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtRowCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRowCount.Font = new System.Drawing.Font("나눔고딕", 9.75F);
            this.txtRowCount.Location = new System.Drawing.Point(31, 221);
            this.txtRowCount.Name = "txtRowCount";
            this.txtRowCount.Size = new System.Drawing.Size(100, 15);
            this.txtRowCount.TabIndex = 15;
            this.txtRowCount.Visible = false;
            // 
            // txtAverage
            // 
            this.txtAverage.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtAverage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAverage.Font = new System.Drawing.Font("나눔고딕", 9.75F);
            this.txtAverage.Location = new System.Drawing.Point(31, 280);
            this.txtAverage.Name = "txtAverage";
            this.txtAverage.Size = new System.Drawing.Size(82, 15);
            this.txtAverage.TabIndex = 16;
            this.txtAverage.Visible = false;
            // 
            // txtStandard
            // 
            this.txtStandard.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtStandard.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStandard.Font = new System.Drawing.Font("나눔고딕", 9.75F);
            this.txtStandard.Location = new System.Drawing.Point(186, 280);
            this.txtStandard.Name = "txtStandard";
            this.txtStandard.Size = new System.Drawing.Size(82, 15);
            this.txtStandard.TabIndex = 17;
            this.txtStandard.Visible = false;
            // 
            // frm_Random_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Tongrami.Properties.Resources.Random_1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(379, 391);
            this.ControlBox = false;
            this.Controls.Add(this.txtStandard);
            this.Controls.Add(this.txtAverage);
            this.Controls.Add(this.txtRowCount);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtDataStart);
            this.Controls.Add(this.txtDataEnd);
            this.Controls.Add(this.txtRowStart);
            this.Controls.Add(this.txtRowEnd);
            this.Controls.Add(this.txtValName);
            this.Controls.Add(this.cbSel);
            this.Controls.Add(this.pic_Random);
            this.Controls.Add(this.pic_NormalDis);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frm_Random_New";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frm_Random_New_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Random)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_NormalDis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
