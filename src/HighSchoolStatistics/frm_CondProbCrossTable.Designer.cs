namespace Tongrami.HighSchoolStatistics
{
    partial class frm_CondProbCrossTable
    {
        /// <summary>
        ///  필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_CondProbCrossTable));
            this.TlpLayOut = new System.Windows.Forms.TableLayoutPanel();
            this.btnOption = new System.Windows.Forms.Button();
            this.tab_Grid = new System.Windows.Forms.TabControl();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.chkLine = new System.Windows.Forms.CheckBox();
            this.chkColumn = new System.Windows.Forms.CheckBox();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnProbCalc = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cboDenominator = new System.Windows.Forms.ComboBox();
            this.cboNumerator = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TlpLayOut.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TlpLayOut
            // 
            this.TlpLayOut.ColumnCount = 3;
            this.TlpLayOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpLayOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.TlpLayOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.TlpLayOut.Controls.Add(this.btnOption, 1, 0);
            this.TlpLayOut.Controls.Add(this.tab_Grid, 0, 0);
            this.TlpLayOut.Controls.Add(this.tabControl2, 2, 0);
            this.TlpLayOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TlpLayOut.Location = new System.Drawing.Point(0, 0);
            this.TlpLayOut.Name = "TlpLayOut";
            this.TlpLayOut.RowCount = 1;
            this.TlpLayOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpLayOut.Size = new System.Drawing.Size(584, 611);
            this.TlpLayOut.TabIndex = 0;
            // 
            // btnOption
            // 
            this.btnOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOption.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOption.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOption.Location = new System.Drawing.Point(554, 257);
            this.btnOption.Name = "btnOption";
            this.btnOption.Size = new System.Drawing.Size(27, 97);
            this.btnOption.TabIndex = 7;
            this.btnOption.Text = "옵션선택<";
            this.btnOption.UseVisualStyleBackColor = true;
            this.btnOption.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // tab_Grid
            // 
            this.tab_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Grid.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tab_Grid.Location = new System.Drawing.Point(3, 3);
            this.tab_Grid.Name = "tab_Grid";
            this.tab_Grid.SelectedIndex = 0;
            this.tab_Grid.Size = new System.Drawing.Size(545, 605);
            this.tab_Grid.TabIndex = 0;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(587, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1, 605);
            this.tabControl2.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(0, 579);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "통계";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.81847F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.80062F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.23676F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.96998F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55.17417F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(0, 573);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(3, 183);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1, 28);
            this.label1.TabIndex = 2;
            this.label1.Text = "조건부 확률";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(3, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 30);
            this.label4.TabIndex = 1;
            this.label4.Text = "보이기";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Visible = false;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.chkLine, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.chkColumn, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.chkAll, 0, 2);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 54);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1, 106);
            this.tableLayoutPanel6.TabIndex = 0;
            this.tableLayoutPanel6.Visible = false;
            // 
            // chkLine
            // 
            this.chkLine.AutoSize = true;
            this.chkLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkLine.Location = new System.Drawing.Point(3, 3);
            this.chkLine.Name = "chkLine";
            this.chkLine.Size = new System.Drawing.Size(1, 29);
            this.chkLine.TabIndex = 3;
            this.chkLine.Text = "행%";
            this.chkLine.UseVisualStyleBackColor = true;
            this.chkLine.Click += new System.EventHandler(this.chkLine_Click);
            // 
            // chkColumn
            // 
            this.chkColumn.AutoSize = true;
            this.chkColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkColumn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkColumn.Location = new System.Drawing.Point(3, 38);
            this.chkColumn.Name = "chkColumn";
            this.chkColumn.Size = new System.Drawing.Size(1, 29);
            this.chkColumn.TabIndex = 3;
            this.chkColumn.Text = "열%";
            this.chkColumn.UseVisualStyleBackColor = true;
            this.chkColumn.Click += new System.EventHandler(this.chkColumn_Click);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAll.Location = new System.Drawing.Point(3, 73);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(1, 30);
            this.chkAll.TabIndex = 3;
            this.chkAll.Text = "전체%";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.Click += new System.EventHandler(this.chkAll_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37F));
            this.tableLayoutPanel2.Controls.Add(this.btnProbCalc, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label3, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboDenominator, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboNumerator, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 214);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1, 94);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // btnProbCalc
            // 
            this.btnProbCalc.BackgroundImage = global::Tongrami.Properties.Resources.확률계산2;
            this.btnProbCalc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnProbCalc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProbCalc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProbCalc.FlatAppearance.BorderSize = 0;
            this.btnProbCalc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProbCalc.Location = new System.Drawing.Point(3, 63);
            this.btnProbCalc.Name = "btnProbCalc";
            this.btnProbCalc.Size = new System.Drawing.Size(1, 34);
            this.btnProbCalc.TabIndex = 10;
            this.btnProbCalc.UseVisualStyleBackColor = true;
            this.btnProbCalc.Click += new System.EventHandler(this.btnProbCalc_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 30);
            this.label3.TabIndex = 3;
            this.label3.Text = "일 확률";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDenominator
            // 
            this.cboDenominator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboDenominator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDenominator.FormattingEnabled = true;
            this.cboDenominator.Location = new System.Drawing.Point(3, 3);
            this.cboDenominator.Name = "cboDenominator";
            this.cboDenominator.Size = new System.Drawing.Size(1, 20);
            this.cboDenominator.TabIndex = 0;
            this.cboDenominator.SelectedIndexChanged += new System.EventHandler(this.cboDenominator_SelectedIndexChanged);
            // 
            // cboNumerator
            // 
            this.cboNumerator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboNumerator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNumerator.FormattingEnabled = true;
            this.cboNumerator.Location = new System.Drawing.Point(3, 33);
            this.cboNumerator.Name = "cboNumerator";
            this.cboNumerator.Size = new System.Drawing.Size(1, 20);
            this.cboNumerator.TabIndex = 1;
            this.cboNumerator.SelectedIndexChanged += new System.EventHandler(this.cboNumerator_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 30);
            this.label2.TabIndex = 2;
            this.label2.Text = "일 때";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm_CondProbCrossTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 611);
            this.Controls.Add(this.TlpLayOut);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_CondProbCrossTable";
            this.ShowInTaskbar = false;
            this.Text = "조건부 확률-교차표";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frm_CondProbCrossTable_Load);
            this.TlpLayOut.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TlpLayOut;
        private System.Windows.Forms.TabControl tab_Grid;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.CheckBox chkLine;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.Button btnOption;
        private System.Windows.Forms.CheckBox chkColumn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboDenominator;
        private System.Windows.Forms.ComboBox cboNumerator;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnProbCalc;    }
}
