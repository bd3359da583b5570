using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Web;
using System.Windows.Forms;
using unvell.ReoGrid;
using unvell.ReoGrid.DataFormat;

namespace Tongrami
{
    public partial class frm_Main
    {
        private ToolStrip toolStrip1;
        private TableLayoutPanel TlpSideMenu;
        private TableLayoutPanel TlpFile;
        private TableLayoutPanel Tlpconversion;
        private TableLayoutPanel TlpGraph;
        private TableLayoutPanel TlpStatistics;
        private TableLayoutPanel TlpOpenWindow;
        private Label lbOpenWindow2;
        private TableLayoutPanel TlpTongUse;

        #region 고급분석 툴메뉴
        private TableLayoutPanel TlpHighStatistics;
        private Label lbHighStatistics2;
        #endregion 고급분석 툴메뉴

        #region 추정과검정 툴메뉴

        private TableLayoutPanel TlpEstimate;
        private Label lbEstimate2;

        #endregion 추정과검정 툴메뉴

        #region 분포 툴메뉴
        private TableLayoutPanel TlpDistribution;
        private Label lbDistribution2;

        #endregion 분포 툴메뉴

        #region 편집 페널 생성
        private TableLayoutPanel TlpEdit;
        #endregion 편집 페널 생성

        #region 창열기 


        private bool bSideOpenWindow = false; // 창열기메뉴 위치 변경 확인 bool 값
        private bool bSideOpenWindowCreate = false; // 창열기메뉴 생성 bool 값
        private TableLayoutPanel TlpOpenWindowNew;
        private Label lbMaterial;
        private Label lbVariable;
        private Label lbDocument;
        #endregion 창열기



        #region 추출과 검정 변경 및 버튼 속성
        /// <summary>
        /// 고급분석 버튼 클릭시 TableLayoutPanel 이 SideMenu 아래로 생성, 버튼 모양 변경
        /// </summary>
        private TableLayoutPanel TlpHighStatisticsNew;
        private Label lbSampleExtraction;
        private Label lbSampleAvgDistribution;

        /// <summary>
        /// 고급분석 버튼 변경시 생성확인  
        /// </summary>
        private bool bSideHighStatistics = false;


        /// <summary>
        /// 고급분석 버튼기능 변경시 생성 여부에 따른 초기 변경화면 확인
        /// </summary>
        private bool bSideHighStatisticsCreate = false;

        /// <summary>
        /// 고급분석 클릭 이벤트, 클릭시 하위버튼 생성
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbHighStatistics_Click(object sender, EventArgs e)
        {
            TlpSideMenu.Controls.Clear();

            if (bSideHighStatistics == false)
            {
                bSideHighStatistics = true;

                if (bSideHighStatisticsCreate == false)
                {
                    // 표본추출 버튼 생성
                    lbSampleExtraction.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbSampleExtraction.Location = new Point(43, 6);
                    lbSampleExtraction.Name = "lbSampleExtraction";
                    lbSampleExtraction.Size = new Size(144, 27);
                    lbSampleExtraction.TabIndex = 0;
                    lbSampleExtraction.Text = "▶ 복원/비복원추출";
                    lbSampleExtraction.TextAlign = ContentAlignment.MiddleLeft;
                    lbSampleExtraction.MouseLeave += new EventHandler(lbSampleExtraction_MouseLeave);
                    lbSampleExtraction.MouseMove += new MouseEventHandler(lbSampleExtraction_MouseMove);
                    lbSampleExtraction.Click += new EventHandler(lbSampleExtraction_Click);
                    lbSampleExtraction.Cursor = Cursors.Hand;

                    // 표본평균의 분포 버튼 생성
                    lbSampleAvgDistribution.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbSampleAvgDistribution.Location = new System.Drawing.Point(43, 45);
                    lbSampleAvgDistribution.Name = "lbSampleAvgDistribution";
                    lbSampleAvgDistribution.Size = new Size(144, 27);
                    lbSampleAvgDistribution.TabIndex = 0;
                    lbSampleAvgDistribution.Text = "▶ 표본평균의 분포";
                    lbSampleAvgDistribution.TextAlign = ContentAlignment.MiddleLeft;
                    lbSampleAvgDistribution.MouseLeave += new EventHandler(lbSampleAvgDistribution_MouseLeave);
                    lbSampleAvgDistribution.MouseMove += new MouseEventHandler(lbSampleAvgDistribution_MouseMove);
                    lbSampleAvgDistribution.Click += new EventHandler(lbSampleAvgDistribution_Click);
                    lbSampleAvgDistribution.Cursor = Cursors.Hand; 

                    // 버튼 생성 틀 생성
                    TlpHighStatisticsNew.Controls.Clear();
                    TlpHighStatisticsNew.ColumnCount = 3;
                    TlpHighStatisticsNew.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
                    TlpHighStatisticsNew.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
                    TlpHighStatisticsNew.ColumnStyles.Add(new ColumnStyle());
                    TlpHighStatisticsNew.Controls.Add(this.lbSampleExtraction, 1, 0);
                    TlpHighStatisticsNew.Controls.Add(this.lbSampleAvgDistribution, 1, 1);
                    TlpHighStatisticsNew.Location = new Point(3, 318);
                    TlpHighStatisticsNew.Name = "TlpHighStatisticsNew";
                    TlpHighStatisticsNew.RowCount = 2;
                    TlpHighStatisticsNew.RowStyles.Add(new RowStyle(SizeType.Absolute, 39F));
                    TlpHighStatisticsNew.RowStyles.Add(new RowStyle(SizeType.Absolute, 39F));
                    TlpHighStatisticsNew.Size = new Size(232, 78);
                    TlpHighStatisticsNew.TabIndex = 2;

                    //폰트
                    TlpHighStatisticsNew.Font = toolStrip1.Font;
                    bSideHighStatisticsCreate = true;

                }

                TlpSideMenu.ColumnCount = 1;
                TlpSideMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
                TlpSideMenu.Controls.Add(this.TlpFile, 0, 0);
                TlpSideMenu.Controls.Add(this.TlpEdit, 0, 1);
                TlpSideMenu.Controls.Add(this.Tlpconversion, 0, 2);
                TlpSideMenu.Controls.Add(this.TlpGraph, 0, 3);
                TlpSideMenu.Controls.Add(this.TlpStatistics, 0, 4);
                TlpSideMenu.Controls.Add(this.TlpHighStatistics, 0, 5);
                TlpSideMenu.Controls.Add(this.TlpHighStatisticsNew, 0, 6);
                TlpSideMenu.Controls.Add(this.TlpDistribution, 0, 7);
                TlpSideMenu.Controls.Add(this.TlpEstimate, 0, 8);
                TlpSideMenu.Controls.Add(this.TlpOpenWindow, 0, 9);
                TlpSideMenu.Controls.Add(this.TlpTongUse, 0, 10);
                TlpSideMenu.Location = new System.Drawing.Point(3, 3);
                DefaultDrawingMenu();

                TlpSideMenu.Size = new Size(238, 441);
                TlpSideMenu.TabIndex = 0;

                TlpHighStatisticsNew.BackColor = Color.FromArgb(68, 90, 100);
                lbHighStatistics2.Text = "∨";

                BoolInit("표본추출");
            }
            else
            {
                // 고급분석 버튼 되돌림
                bSideHighStatistics = false;
                DefaultSideMenu();
                lbHighStatistics2.Text = "<";
            }
        }
        #endregion 추출과 검정 변경 및 버튼 속성

        #region 분포 변경 및 버튼 속성
        /// <summary>
        /// 분포 버튼 클릭시 TableLayoutPanel 이 SideMenu 아래로 생성, 버튼 모양 변경
        /// </summary>
        private TableLayoutPanel TlpDistributionNew;
        private Label lbBinomialDistribution;
        private Label lbBinomialDistributionNormalityAsymptotic;

        /// <summary>
        /// 분포 버튼 변경시 생성확인  
        /// </summary>
        private bool bSideDistribution = false;


        /// <summary>
        /// 분포 버튼기능 변경시 생성 여부에 따른 초기 변경화면 확인
        /// </summary>
        private bool bSideDistributionCreate = false;

        /// <summary>
        /// 분포 클릭 이벤트, 클릭시 하위버튼 생성
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbDistribution_Click(object sender, EventArgs e)
        {
            TlpSideMenu.Controls.Clear();

            if (bSideDistribution == false)
            {
                bSideDistribution = true;

                if (bSideDistributionCreate == false)
                {
                    // 이항분포 버튼 생성
                    lbBinomialDistribution.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbBinomialDistribution.Location = new Point(43, 6);
                    lbBinomialDistribution.Name = "lbBinomialDistribution";
                    lbBinomialDistribution.Size = new Size(144, 27);
                    lbBinomialDistribution.TabIndex = 0;
                    lbBinomialDistribution.Text = "▶ 이항분포";
                    lbBinomialDistribution.TextAlign = ContentAlignment.MiddleLeft;
                    lbBinomialDistribution.MouseLeave += new EventHandler(lbBinomialDistribution_MouseLeave);
                    lbBinomialDistribution.MouseMove += new MouseEventHandler(lbBinomialDistribution_MouseMove);
                    lbBinomialDistribution.Click += new EventHandler(lbBinomialDistribution_Click);
                    lbBinomialDistribution.Cursor = Cursors.Hand; 

                    // 이항분포 정규근사 버튼 생성
                    lbBinomialDistributionNormalityAsymptotic.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbBinomialDistributionNormalityAsymptotic.Location = new Point(43, 6);
                    lbBinomialDistributionNormalityAsymptotic.Name = "lbBinomialDistributionNormalityAsymptotic";
                    lbBinomialDistributionNormalityAsymptotic.Size = new Size(144, 27);
                    lbBinomialDistributionNormalityAsymptotic.TabIndex = 0;
                    lbBinomialDistributionNormalityAsymptotic.Text = "▶ 이항분포 정규근사";
                    lbBinomialDistributionNormalityAsymptotic.TextAlign = ContentAlignment.MiddleLeft;
                    lbBinomialDistributionNormalityAsymptotic.MouseLeave += new EventHandler(lbBinomialDistributionNormalityAsymptotic_MouseLeave);
                    lbBinomialDistributionNormalityAsymptotic.MouseMove += new MouseEventHandler(lbBinomialDistributionNormalityAsymptotic_MouseMove);
                    lbBinomialDistributionNormalityAsymptotic.Click += new EventHandler(lbBinomialDistributionNormalityAsymptotic_Click);
                    lbBinomialDistributionNormalityAsymptotic.Cursor = Cursors.Hand;

                    // 버튼 생성 틀 생성
                    TlpDistributionNew.Controls.Clear();
                    TlpDistributionNew.ColumnCount = 3;
                    TlpDistributionNew.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
                    TlpDistributionNew.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
                    this.TlpDistributionNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                    TlpDistributionNew.Controls.Add(this.lbBinomialDistribution, 1, 0);
                    TlpDistributionNew.Controls.Add(this.lbBinomialDistributionNormalityAsymptotic, 1, 1);
                    TlpDistributionNew.Location = new Point(3, 318);
                    TlpDistributionNew.Name = "TlpDistributionNew";
                    TlpDistributionNew.RowCount = 2;
                    TlpDistributionNew.RowStyles.Add(new RowStyle(SizeType.Absolute, 39F));
                    TlpDistributionNew.RowStyles.Add(new RowStyle(SizeType.Absolute, 39F));
                    TlpDistributionNew.Size = new Size(232, 78);
                    TlpDistributionNew.TabIndex = 2;

                    //폰트
                    TlpDistributionNew.Font = toolStrip1.Font;
                    bSideDistributionCreate = true;

                }

                TlpSideMenu.ColumnCount = 1;
                TlpSideMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
                TlpSideMenu.Controls.Add(this.TlpFile, 0, 0);
                TlpSideMenu.Controls.Add(this.TlpEdit, 0, 1);
                TlpSideMenu.Controls.Add(this.Tlpconversion, 0, 2);
                TlpSideMenu.Controls.Add(this.TlpGraph, 0, 3);
                TlpSideMenu.Controls.Add(this.TlpStatistics, 0, 4);
                TlpSideMenu.Controls.Add(this.TlpHighStatistics, 0, 5);
                TlpSideMenu.Controls.Add(this.TlpDistribution, 0, 6);
                TlpSideMenu.Controls.Add(this.TlpDistributionNew, 0, 7);
                TlpSideMenu.Controls.Add(this.TlpEstimate, 0, 8);
                TlpSideMenu.Controls.Add(this.TlpOpenWindow, 0, 9);
                TlpSideMenu.Controls.Add(this.TlpTongUse, 0, 10);
                TlpSideMenu.Location = new System.Drawing.Point(3, 3);
                DefaultDrawingMenu();

                TlpSideMenu.Size = new Size(238, 690);
                TlpSideMenu.TabIndex = 0;

                TlpDistributionNew.BackColor = Color.FromArgb(68, 90, 100);
                lbDistribution2.Text = "∨";

                BoolInit("분포");

                TlpDistribution.Visible = true;
            }
            else
            {
                //분포 버튼 되돌림
                bSideDistribution = false;
                DefaultSideMenu();
                lbDistribution2.Text = "<";
            }
        }
        #endregion 분포 변경 및 버튼 속성

        #region 추정과검정 변경 및 버튼 속성
        /// <summary>
        /// 추정과 검정  버튼 클릭시 TableLayoutPanel 이 SideMenu 아래로 생성, 버튼 모양 변경
        /// </summary>
        private TableLayoutPanel TlpEstimateNew;
        private Label lbSampleAvgEstimation;
        private Label lbPopulationProportionEstimation;
        private Label lbStatisticalHypothesisTesting;
        private Label lbPopulationProportionTesting;
        private Label lbIndependentSampleTtest;
        private Label lbMatchingSampleTtest;


        /// <summary>
        /// 추정과 검정 버튼 변경시 생성확인  
        /// </summary>
        private bool bSideEstimate = false;


        /// <summary>
        /// 추정과 검정 버튼기능 변경시 생성 여부에 따른 초기 변경화면 확인
        /// </summary>
        private bool bSideEstimateCreate = false;

        /// <summary>
        /// 추정과 검정 클릭 이벤트, 클릭시 하위버튼 생성
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbEstimate_Click(object sender, EventArgs e)
        {
            TlpSideMenu.Controls.Clear();

            if (bSideEstimate == false)
            {
                bSideEstimate = true;

                if (bSideEstimateCreate == false)
                {
                    // 모평균의 추정 버튼 생성
                    lbSampleAvgEstimation.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbSampleAvgEstimation.Location = new System.Drawing.Point(43, 6);
                    lbSampleAvgEstimation.Name = "lbSampleAvgEstimation";
                    lbSampleAvgEstimation.Size = new System.Drawing.Size(144, 27);
                    lbSampleAvgEstimation.TabIndex = 0;
                    lbSampleAvgEstimation.Text = "▶ 모평균의 추정";
                    lbSampleAvgEstimation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbSampleAvgEstimation.MouseLeave += new EventHandler(lbSampleAvgEstimation_MouseLeave);
                    lbSampleAvgEstimation.MouseMove += new MouseEventHandler(lbSampleAvgEstimation_MouseMove);
                    lbSampleAvgEstimation.Click += new EventHandler(lbSampleAvgEstimation_Click);
                    lbSampleAvgEstimation.Cursor = Cursors.Hand; 

                    // 모비율의 추정 버튼 생성
                    lbPopulationProportionEstimation.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbPopulationProportionEstimation.Location = new System.Drawing.Point(43, 6);
                    lbPopulationProportionEstimation.Name = "lbPopulationProportionEstimation";
                    lbPopulationProportionEstimation.Size = new System.Drawing.Size(144, 27);
                    lbPopulationProportionEstimation.TabIndex = 0;
                    lbPopulationProportionEstimation.Text = "▶ 모비율의 추정";
                    lbPopulationProportionEstimation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbPopulationProportionEstimation.MouseLeave += new EventHandler(lbPopulationProportionEstimation_MouseLeave);
                    lbPopulationProportionEstimation.MouseMove += new MouseEventHandler(lbPopulationProportionEstimation_MouseMove);
                    lbPopulationProportionEstimation.Click += new EventHandler(lbPopulationProportionEstimation_Click);
                    lbPopulationProportionEstimation.Cursor = Cursors.Hand; 

                    // 모평균 Z검정 버튼 생성
                    lbStatisticalHypothesisTesting.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbStatisticalHypothesisTesting.Location = new System.Drawing.Point(43, 6);
                    lbStatisticalHypothesisTesting.Name = "lbStatisticalHypothesisTesting";
                    lbStatisticalHypothesisTesting.Size = new System.Drawing.Size(144, 27);
                    lbStatisticalHypothesisTesting.TabIndex = 0;
                    lbStatisticalHypothesisTesting.Text = "▶ 모평균 Z검정";
                    lbStatisticalHypothesisTesting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbStatisticalHypothesisTesting.MouseLeave += new EventHandler(lbStatisticalHypothesisTesting_MouseLeave);
                    lbStatisticalHypothesisTesting.MouseMove += new MouseEventHandler(lbStatisticalHypothesisTesting_MouseMove);
                    lbStatisticalHypothesisTesting.Click += new EventHandler(lbStatisticalHypothesisTesting_Click);
                    lbStatisticalHypothesisTesting.Cursor = Cursors.Hand; 

                    // 모비율 가설검정 버튼 생성
                    lbPopulationProportionTesting.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbPopulationProportionTesting.Location = new System.Drawing.Point(43, 6);
                    lbPopulationProportionTesting.Name = "lbPopulationProportionTesting";
                    lbPopulationProportionTesting.Size = new System.Drawing.Size(144, 27);
                    lbPopulationProportionTesting.TabIndex = 0;
                    lbPopulationProportionTesting.Text = "▶ 모비율 가설검정";
                    lbPopulationProportionTesting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbPopulationProportionTesting.MouseLeave += new EventHandler(lbPopulationProportionTesting_MouseLeave);
                    lbPopulationProportionTesting.MouseMove += new MouseEventHandler(lbPopulationProportionTesting_MouseMove);
                    lbPopulationProportionTesting.Click += new EventHandler(lbPopulationProportionTesting_Click);
                    lbPopulationProportionTesting.Cursor = Cursors.Hand; 

                    // 독립표본 T검정 버튼 생성
                    lbIndependentSampleTtest.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbIndependentSampleTtest.Location = new System.Drawing.Point(43, 6);
                    lbIndependentSampleTtest.Name = "lbIndependentSampleTtest";
                    lbIndependentSampleTtest.Size = new System.Drawing.Size(144, 27);
                    lbIndependentSampleTtest.TabIndex = 0;
                    lbIndependentSampleTtest.Text = "▶ 독립표본 T검정";
                    lbIndependentSampleTtest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbIndependentSampleTtest.MouseLeave += new EventHandler(lbIndependentSampleTtest_MouseLeave);
                    lbIndependentSampleTtest.MouseMove += new MouseEventHandler(lbIndependentSampleTtest_MouseMove);
                    lbIndependentSampleTtest.Click += new EventHandler(lbIndependentSampleTtest_Click);
                    lbIndependentSampleTtest.Cursor = Cursors.Hand; 

                    // 대응표본 T검정 버튼 생성
                    lbMatchingSampleTtest.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbMatchingSampleTtest.Location = new System.Drawing.Point(43, 6);
                    lbMatchingSampleTtest.Name = "lbMatchingSampleTtest";
                    lbMatchingSampleTtest.Size = new System.Drawing.Size(144, 27);
                    lbMatchingSampleTtest.TabIndex = 0;
                    lbMatchingSampleTtest.Text = "▶ 대응표본 T검정";
                    lbMatchingSampleTtest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbMatchingSampleTtest.MouseLeave += new EventHandler(lbMatchingSampleTtest_MouseLeave);
                    lbMatchingSampleTtest.MouseMove += new MouseEventHandler(lbMatchingSampleTtest_MouseMove);
                    lbMatchingSampleTtest.Click += new EventHandler(lbMatchingSampleTtest_Click);
                    lbMatchingSampleTtest.Cursor = Cursors.Hand; 

                    // 버튼 생성 틀 생성
                    TlpEstimateNew.Controls.Clear();
                    TlpEstimateNew.ColumnCount = 3;
                    TlpEstimateNew.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
                    TlpEstimateNew.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
                    TlpEstimateNew.ColumnStyles.Add(new ColumnStyle());
                    TlpEstimateNew.Controls.Add(this.lbSampleAvgEstimation, 1, 0);
                    TlpEstimateNew.Controls.Add(this.lbPopulationProportionEstimation, 1, 1);
                    TlpEstimateNew.Controls.Add(this.lbStatisticalHypothesisTesting, 1, 2);
                    TlpEstimateNew.Controls.Add(this.lbPopulationProportionTesting, 1, 3);
                    TlpEstimateNew.Controls.Add(this.lbIndependentSampleTtest, 1, 4);
                    TlpEstimateNew.Controls.Add(this.lbMatchingSampleTtest, 1, 5);
                    TlpEstimateNew.Location = new Point(3, 318);
                    TlpEstimateNew.Name = "TlpEstimateNew";
                    TlpEstimateNew.RowCount = 7;
                    TlpEstimateNew.RowStyles.Add(new RowStyle(SizeType.Absolute, 39F));
                    TlpEstimateNew.RowStyles.Add(new RowStyle(SizeType.Absolute, 39F));
                    TlpEstimateNew.RowStyles.Add(new RowStyle(SizeType.Absolute, 39F));
                    TlpEstimateNew.RowStyles.Add(new RowStyle(SizeType.Absolute, 39F));
                    TlpEstimateNew.RowStyles.Add(new RowStyle(SizeType.Absolute, 39F));
                    TlpEstimateNew.RowStyles.Add(new RowStyle(SizeType.Absolute, 39F));
                    TlpEstimateNew.Size = new Size(232, 230);
                    TlpEstimateNew.TabIndex = 2;

                    //폰트
                    TlpEstimateNew.Font = toolStrip1.Font;
                    bSideEstimateCreate = true;

                }

                TlpSideMenu.ColumnCount = 1;
                TlpSideMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
                TlpSideMenu.Controls.Add(this.TlpFile, 0, 0);
                TlpSideMenu.Controls.Add(this.TlpEdit, 0, 1);
                TlpSideMenu.Controls.Add(this.Tlpconversion, 0, 2);
                TlpSideMenu.Controls.Add(this.TlpGraph, 0, 3);
                TlpSideMenu.Controls.Add(this.TlpStatistics, 0, 4);
                TlpSideMenu.Controls.Add(this.TlpHighStatistics, 0, 5);
                TlpSideMenu.Controls.Add(this.TlpDistribution, 0, 6);
                TlpSideMenu.Controls.Add(this.TlpEstimate, 0, 7);
                TlpSideMenu.Controls.Add(this.TlpEstimateNew, 0, 8);
                TlpSideMenu.Controls.Add(this.TlpOpenWindow, 0, 9);
                TlpSideMenu.Controls.Add(this.TlpTongUse, 0, 10);
                TlpSideMenu.Location = new System.Drawing.Point(3, 3);
                DefaultDrawingMenu();

                TlpSideMenu.Size = new Size(238, 690);
                TlpSideMenu.TabIndex = 0;

                TlpEstimateNew.BackColor = Color.FromArgb(68, 90, 100);
                lbEstimate2.Text = "∨";

                BoolInit("추정과검정");

                TlpEstimate.Visible = true;
            }
            else
            {
                //추정과 검정 버튼 되돌림
                bSideEstimate = false;
                DefaultSideMenu();
                lbEstimate2.Text = "<";
            }
        }
        #endregion 추정과검정 변경 및 버튼 속성

        #region 창열기 변경 및 버튼 속성

        /// <summary>
        /// 창열기 클릭 이벤트, 클릭시 하위버튼 생성
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbOpenWindow_Click(object sender, EventArgs e)
        {
            TlpSideMenu.Controls.Clear();

            if (bSideOpenWindow == false)
            {
                bSideOpenWindow = true;

                if (bSideOpenWindowCreate == false)
                {
                    // 자료창 버튼 생성
                    lbMaterial.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbMaterial.Location = new Point(43, 6);
                    lbMaterial.Name = "lbMaterial";
                    lbMaterial.Size = new Size(144, 27);
                    lbMaterial.TabIndex = 0;
                    lbMaterial.Text = "▶ 자료창";
                    lbMaterial.TextAlign = ContentAlignment.MiddleLeft;
                    lbMaterial.MouseLeave += new EventHandler(lbMaterial_MouseLeave);
                    lbMaterial.MouseMove += new MouseEventHandler(lbMaterial_MouseMove);
                    lbMaterial.Click += new EventHandler(lbMaterial_Click);
                    lbMaterial.Cursor = Cursors.Hand; 

                    // 변수창 버튼 생성
                    lbVariable.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbVariable.Location = new Point(43, 45);
                    lbVariable.Name = "lbVariable";
                    lbVariable.Size = new Size(144, 27);
                    lbVariable.TabIndex = 0;
                    lbVariable.Text = "▶ 변수창";
                    lbVariable.TextAlign = ContentAlignment.MiddleLeft;
                    lbVariable.MouseLeave += new EventHandler(lbVariable_MouseLeave);
                    lbVariable.MouseMove += new MouseEventHandler(lbVariable_MouseMove);
                    lbVariable.Click += new EventHandler(lbVariable_Click);
                    lbVariable.Cursor = Cursors.Hand; 

                    // 문서창 버튼 생성
                    lbDocument.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbDocument.Location = new Point(43, 6);
                    lbDocument.Name = "lbDocument";
                    lbDocument.Size = new Size(144, 27);
                    lbDocument.TabIndex = 0;
                    lbDocument.Text = "▶ 문서창";
                    lbDocument.TextAlign = ContentAlignment.MiddleLeft;
                    lbDocument.MouseLeave += new EventHandler(lbDocument_MouseLeave);
                    lbDocument.MouseMove += new MouseEventHandler(lbDocument_MouseMove);
                    lbDocument.MouseClick += new MouseEventHandler(lbDocument_MouseClick);
                    lbDocument.Cursor = Cursors.Hand; 

                    // 버튼 생성 틀 생성
                    TlpOpenWindowNew.Controls.Clear();
                    TlpOpenWindowNew.ColumnCount = 3;
                    TlpOpenWindowNew.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
                    TlpOpenWindowNew.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
                    TlpOpenWindowNew.ColumnStyles.Add(new ColumnStyle());
                    TlpOpenWindowNew.Controls.Add(this.lbMaterial, 1, 0);
                    TlpOpenWindowNew.Controls.Add(this.lbVariable, 1, 1);
                    TlpOpenWindowNew.Controls.Add(this.lbDocument, 1, 2);
                    TlpOpenWindowNew.Location = new Point(3, 318);
                    TlpOpenWindowNew.Name = "TlpOpenWindowNew";
                    TlpOpenWindowNew.RowCount = 3;
                    TlpOpenWindowNew.RowStyles.Add(new RowStyle(SizeType.Absolute, 39F));
                    TlpOpenWindowNew.RowStyles.Add(new RowStyle(SizeType.Absolute, 39F));
                    TlpOpenWindowNew.RowStyles.Add(new RowStyle(SizeType.Absolute, 39F));
                    TlpOpenWindowNew.Size = new Size(232, 117);
                    TlpOpenWindowNew.TabIndex = 2;

                    //폰트
                    TlpOpenWindowNew.Font = toolStrip1.Font;
                    bSideOpenWindowCreate = true;

                }

                TlpSideMenu.ColumnCount = 1;
                TlpSideMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
                TlpSideMenu.Controls.Add(this.TlpFile, 0, 0);
                TlpSideMenu.Controls.Add(this.TlpEdit, 0, 1);
                TlpSideMenu.Controls.Add(this.Tlpconversion, 0, 2);
                TlpSideMenu.Controls.Add(this.TlpGraph, 0, 3);
                TlpSideMenu.Controls.Add(this.TlpStatistics, 0, 4);
                TlpSideMenu.Controls.Add(this.TlpHighStatistics, 0, 5);
                TlpSideMenu.Controls.Add(this.TlpDistribution, 0, 6);
                TlpSideMenu.Controls.Add(this.TlpEstimate, 0, 7);
                TlpSideMenu.Controls.Add(this.TlpOpenWindow, 0, 8);
                TlpSideMenu.Controls.Add(this.TlpOpenWindowNew, 0, 9);
                TlpSideMenu.Controls.Add(this.TlpTongUse, 0, 10);

                TlpSideMenu.Location = new System.Drawing.Point(3, 3);
                DefaultDrawingMenu();

                TlpSideMenu.Size = new Size(238, 441);
                TlpSideMenu.TabIndex = 0;

                TlpOpenWindowNew.BackColor = Color.FromArgb(68, 90, 100);
                lbOpenWindow2.Text = "∨";

                BoolInit("창열기");
            }
            else
            {
                //창열기 버튼 되돌림
                bSideOpenWindow = false;
                DefaultSideMenu();
                lbOpenWindow2.Text = "<";
            }
        }
        #endregion 창열기
    }
}
