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
        #region 디자이너 (생성자, 컨트롤, InitializeComponent)
        private const int MAX_DATAGRID_ROWS = 1000; // 자료창 행 수 (0행은 변수명)

        private bool bMaterial = false; // true : 자료창 닫힘
        private bool bVariable = false; // true : 변수창 닫힘
        private bool bDocument = false; // true : 문서창 닫힘
        private bool bSideMenuHidden = false; // true : SideMenu 숨김
        private bool bSideFile = false; // 파일메뉴 위치 변경 확인 bool 값
        private bool bSideFileCreate = false; // 파일메뉴 생성 bool 값
        private bool bSideedit = false;
        private bool bSideeditCreate = false;
        private bool bSideChange = false;
        private bool bSideChangeCreate = false;
        private bool bSideGraph = false;
        private bool bSideGraphCreate = false;
        private bool bSideStatistics = false;
        private bool bSideStatisticsCreate = false;
        private bool DataCheckfail = false;

        private int NamedColumnCount = 0; // DataCheck : 변수명이 있는 열 수
        private int DataCellCount = 0; // DataCheck : 데이터가 있는 셀 수
        private int iVarValue = 0; // 값라벨 순서

        /// <summary>
        /// 열려 있는 그래프 (19개 문자열: TYPE_CODE ~ FILTER_ITEM, graph.xml 저장 순서)
        /// </summary>
        public System.Collections.Generic.List<string[]> listGraphs = new System.Collections.Generic.List<string[]>();
        private System.Collections.Generic.List<string> lstValueName = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> lstValueColor = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> Anallist = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> Grouplist = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> lineList = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> columnList = new System.Collections.Generic.List<string>();
        private string[] files;
        private string CallFilePath;
        private string SendFilePath;
        private System.Data.OleDb.OleDbConnection excel_con;
        private System.Data.DataTable dtSheets;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton toolStripNewFile;
        private System.Windows.Forms.ToolStripButton TsbExFileOpen;
        private System.Windows.Forms.ToolStripButton toolStripCallFile;
        private System.Windows.Forms.ToolStripButton toolStripSaveFile;
        private System.Windows.Forms.ToolStripButton tsbRandomCreate;
        private System.Windows.Forms.ToolStripButton tsbBarGraph;
        private System.Windows.Forms.ToolStripButton tsbCircleGraph;
        private System.Windows.Forms.ToolStripButton tsbPointGraph;
        private System.Windows.Forms.ToolStripButton tsbStrmAndLeafGraph;
        private System.Windows.Forms.ToolStripButton tsbHistogramGraph;
        private System.Windows.Forms.ToolStripButton tsbBoxGraph;
        private System.Windows.Forms.ToolStripButton tsbLineGraph;
        private System.Windows.Forms.ToolStripButton tsbScatterGraph;
        private System.Windows.Forms.ToolStripButton tsbBubbleGraph;
        private System.Windows.Forms.ToolStripButton tsbBubble;
        private System.Windows.Forms.ToolStripButton tsbSimul;
        private System.Windows.Forms.ToolStripButton tsbBasic_Statistics;
        private System.Windows.Forms.ToolStripButton tsbFrequency_Distribution;
        private System.Windows.Forms.ToolStripButton tsbCross_Table;
        private System.Windows.Forms.ToolStripButton tsbSampleExtraction;
        private System.Windows.Forms.ToolStripButton tsbSampleAvgDistribution;
        private System.Windows.Forms.ToolStripButton tsbBinomialDistribution;
        private System.Windows.Forms.ToolStripButton tsbBinomialDistributionNormalityAsymptotic;
        private System.Windows.Forms.ToolStripButton tsbSampleAvgEstimation;
        private System.Windows.Forms.ToolStripButton tsbPopulationProportionEstimation;
        private System.Windows.Forms.ToolStripButton tsbStatisticalHypothesisTesting;
        private System.Windows.Forms.ToolStripButton tsbPopulationProportionTesting;
        private System.Windows.Forms.ToolStripButton tsbIndependentSampleTtest;
        private System.Windows.Forms.ToolStripButton tsbMatchingSampleTtest;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Label lbFile;
        private System.Windows.Forms.Label lbFile2;
        private System.Windows.Forms.Label lbEdit;
        private System.Windows.Forms.Label lbEdit2;
        private System.Windows.Forms.Label lbconversion;
        private System.Windows.Forms.Label lbconversion2;
        private System.Windows.Forms.Label lbGraph;
        private System.Windows.Forms.Label lbGraph2;
        private System.Windows.Forms.Label lbStatistics;
        private System.Windows.Forms.Label lbStatistics2;
        private System.Windows.Forms.Label lbHighStatistics;
        private System.Windows.Forms.Label lbDistribution;
        private System.Windows.Forms.Label lbEstimate;
        private System.Windows.Forms.Label lbOpenWindow;
        private System.Windows.Forms.Label lbTongUse;
        private System.Windows.Forms.TableLayoutPanel TlpFileNew;
        private System.Windows.Forms.TableLayoutPanel TlpEditNew;
        private System.Windows.Forms.TableLayoutPanel TlpconversionNew;
        private System.Windows.Forms.TableLayoutPanel TlpGraphNew;
        private System.Windows.Forms.TableLayoutPanel TlpStatisticsNew;
        private System.Windows.Forms.Label lbNewFile;
        private System.Windows.Forms.Label lbExFile;
        private System.Windows.Forms.Label lbCallFile;
        private System.Windows.Forms.Label lbSaveFile;
        private System.Windows.Forms.Label lbRandomFile;
        private System.Windows.Forms.Label lbEditSet;
        private System.Windows.Forms.Label lbSelcon;
        private System.Windows.Forms.Label lbVarCal;
        private System.Windows.Forms.Label lbBar;
        private System.Windows.Forms.Label lbcircle;
        private System.Windows.Forms.Label lbPoint;
        private System.Windows.Forms.Label lbstem;
        private System.Windows.Forms.Label lbHistogram;
        private System.Windows.Forms.Label lbBox;
        private System.Windows.Forms.Label lbLine;
        private System.Windows.Forms.Label lbScatter;
        private System.Windows.Forms.Label lbSimulation;
        private System.Windows.Forms.Label lbfundamental;
        private System.Windows.Forms.Label lbFrequency;
        private System.Windows.Forms.Label lbCross;
        private System.Windows.Forms.Label lbProbabilityConcept;
        private System.Windows.Forms.Label lbConditionalProbability;
        private System.Windows.Forms.Label SideMenuHidden;
        private System.Windows.Forms.Timer MenuSlideTimerUP;
        private System.Windows.Forms.Timer MenuSlideTimerDown;
        private System.Windows.Forms.TableLayoutPanel TlpMainPanel;
        private System.Windows.Forms.TableLayoutPanel TplMaterial_Document;
        private System.Windows.Forms.TableLayoutPanel TlpMaterial;
        private System.Windows.Forms.Label lbMaterialTitle;
        private System.Windows.Forms.Label lbMaterialClose;
        private System.Windows.Forms.TableLayoutPanel TlpDocument;
        private System.Windows.Forms.Label lbDocumentTitle;
        private System.Windows.Forms.Label lbDocumentClose;
        private System.Windows.Forms.TableLayoutPanel LptVariable;
        private System.Windows.Forms.Label lbVariableTitle;
        private System.Windows.Forms.Label lbVariableClose;
        public unvell.ReoGrid.ReoGridControl rgc_Data;
        public unvell.ReoGrid.ReoGridControl rgc_Variable;
        private LiveSwitch.TextControl.Editor Edt_Dcument;

        public frm_Main()
        {
            InitializeComponent();
            DefaultSideMenu();
            Grid_Config();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripNewFile = new System.Windows.Forms.ToolStripButton();
            this.TsbExFileOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripCallFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSaveFile = new System.Windows.Forms.ToolStripButton();
            this.tsbRandomCreate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBarGraph = new System.Windows.Forms.ToolStripButton();
            this.tsbCircleGraph = new System.Windows.Forms.ToolStripButton();
            this.tsbPointGraph = new System.Windows.Forms.ToolStripButton();
            this.tsbStrmAndLeafGraph = new System.Windows.Forms.ToolStripButton();
            this.tsbHistogramGraph = new System.Windows.Forms.ToolStripButton();
            this.tsbBoxGraph = new System.Windows.Forms.ToolStripButton();
            this.tsbLineGraph = new System.Windows.Forms.ToolStripButton();
            this.tsbScatterGraph = new System.Windows.Forms.ToolStripButton();
            this.tsbBubbleGraph = new System.Windows.Forms.ToolStripButton();
            this.tsbBubble = new System.Windows.Forms.ToolStripButton();
            this.tsbSimul = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBasic_Statistics = new System.Windows.Forms.ToolStripButton();
            this.tsbFrequency_Distribution = new System.Windows.Forms.ToolStripButton();
            this.tsbCross_Table = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSampleExtraction = new System.Windows.Forms.ToolStripButton();
            this.tsbSampleAvgDistribution = new System.Windows.Forms.ToolStripButton();
            this.tsbBinomialDistribution = new System.Windows.Forms.ToolStripButton();
            this.tsbBinomialDistributionNormalityAsymptotic = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSampleAvgEstimation = new System.Windows.Forms.ToolStripButton();
            this.tsbPopulationProportionEstimation = new System.Windows.Forms.ToolStripButton();
            this.tsbStatisticalHypothesisTesting = new System.Windows.Forms.ToolStripButton();
            this.tsbPopulationProportionTesting = new System.Windows.Forms.ToolStripButton();
            this.tsbIndependentSampleTtest = new System.Windows.Forms.ToolStripButton();
            this.tsbMatchingSampleTtest = new System.Windows.Forms.ToolStripButton();
            this.TlpSideMenu = new System.Windows.Forms.TableLayoutPanel();
            this.TlpFile = new System.Windows.Forms.TableLayoutPanel();
            this.lbFile = new System.Windows.Forms.Label();
            this.lbFile2 = new System.Windows.Forms.Label();
            this.TlpEdit = new System.Windows.Forms.TableLayoutPanel();
            this.lbEdit = new System.Windows.Forms.Label();
            this.lbEdit2 = new System.Windows.Forms.Label();
            this.Tlpconversion = new System.Windows.Forms.TableLayoutPanel();
            this.lbconversion = new System.Windows.Forms.Label();
            this.lbconversion2 = new System.Windows.Forms.Label();
            this.TlpGraph = new System.Windows.Forms.TableLayoutPanel();
            this.lbGraph = new System.Windows.Forms.Label();
            this.lbGraph2 = new System.Windows.Forms.Label();
            this.TlpStatistics = new System.Windows.Forms.TableLayoutPanel();
            this.lbStatistics = new System.Windows.Forms.Label();
            this.lbStatistics2 = new System.Windows.Forms.Label();
            this.TlpHighStatistics = new System.Windows.Forms.TableLayoutPanel();
            this.lbHighStatistics = new System.Windows.Forms.Label();
            this.lbHighStatistics2 = new System.Windows.Forms.Label();
            this.TlpDistribution = new System.Windows.Forms.TableLayoutPanel();
            this.lbDistribution = new System.Windows.Forms.Label();
            this.lbDistribution2 = new System.Windows.Forms.Label();
            this.TlpEstimate = new System.Windows.Forms.TableLayoutPanel();
            this.lbEstimate = new System.Windows.Forms.Label();
            this.lbEstimate2 = new System.Windows.Forms.Label();
            this.TlpOpenWindow = new System.Windows.Forms.TableLayoutPanel();
            this.lbOpenWindow = new System.Windows.Forms.Label();
            this.lbOpenWindow2 = new System.Windows.Forms.Label();
            this.TlpTongUse = new System.Windows.Forms.TableLayoutPanel();
            this.lbTongUse = new System.Windows.Forms.Label();
            this.TlpFileNew = new System.Windows.Forms.TableLayoutPanel();
            this.TlpEditNew = new System.Windows.Forms.TableLayoutPanel();
            this.TlpconversionNew = new System.Windows.Forms.TableLayoutPanel();
            this.TlpOpenWindowNew = new System.Windows.Forms.TableLayoutPanel();
            this.TlpHighStatisticsNew = new System.Windows.Forms.TableLayoutPanel();
            this.TlpDistributionNew = new System.Windows.Forms.TableLayoutPanel();
            this.TlpEstimateNew = new System.Windows.Forms.TableLayoutPanel();
            this.TlpGraphNew = new System.Windows.Forms.TableLayoutPanel();
            this.TlpStatisticsNew = new System.Windows.Forms.TableLayoutPanel();
            this.lbNewFile = new System.Windows.Forms.Label();
            this.lbExFile = new System.Windows.Forms.Label();
            this.lbCallFile = new System.Windows.Forms.Label();
            this.lbSaveFile = new System.Windows.Forms.Label();
            this.lbRandomFile = new System.Windows.Forms.Label();
            this.lbEditSet = new System.Windows.Forms.Label();
            this.lbSelcon = new System.Windows.Forms.Label();
            this.lbVarCal = new System.Windows.Forms.Label();
            this.lbBar = new System.Windows.Forms.Label();
            this.lbcircle = new System.Windows.Forms.Label();
            this.lbPoint = new System.Windows.Forms.Label();
            this.lbstem = new System.Windows.Forms.Label();
            this.lbHistogram = new System.Windows.Forms.Label();
            this.lbBox = new System.Windows.Forms.Label();
            this.lbLine = new System.Windows.Forms.Label();
            this.lbScatter = new System.Windows.Forms.Label();
            this.lbSimulation = new System.Windows.Forms.Label();
            this.lbfundamental = new System.Windows.Forms.Label();
            this.lbFrequency = new System.Windows.Forms.Label();
            this.lbCross = new System.Windows.Forms.Label();
            this.lbProbabilityConcept = new System.Windows.Forms.Label();
            this.lbConditionalProbability = new System.Windows.Forms.Label();
            this.lbSampleExtraction = new System.Windows.Forms.Label();
            this.lbSampleAvgDistribution = new System.Windows.Forms.Label();
            this.lbBinomialDistribution = new System.Windows.Forms.Label();
            this.lbBinomialDistributionNormalityAsymptotic = new System.Windows.Forms.Label();
            this.lbSampleAvgEstimation = new System.Windows.Forms.Label();
            this.lbPopulationProportionEstimation = new System.Windows.Forms.Label();
            this.lbStatisticalHypothesisTesting = new System.Windows.Forms.Label();
            this.lbPopulationProportionTesting = new System.Windows.Forms.Label();
            this.lbIndependentSampleTtest = new System.Windows.Forms.Label();
            this.lbMatchingSampleTtest = new System.Windows.Forms.Label();
            this.lbMaterial = new System.Windows.Forms.Label();
            this.lbVariable = new System.Windows.Forms.Label();
            this.lbDocument = new System.Windows.Forms.Label();
            this.SideMenuHidden = new System.Windows.Forms.Label();
            this.MenuSlideTimerUP = new System.Windows.Forms.Timer(this.components);
            this.MenuSlideTimerDown = new System.Windows.Forms.Timer(this.components);
            this.TlpMainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.TplMaterial_Document = new System.Windows.Forms.TableLayoutPanel();
            this.TlpMaterial = new System.Windows.Forms.TableLayoutPanel();
            this.lbMaterialTitle = new System.Windows.Forms.Label();
            this.lbMaterialClose = new System.Windows.Forms.Label();
            this.TlpDocument = new System.Windows.Forms.TableLayoutPanel();
            this.lbDocumentTitle = new System.Windows.Forms.Label();
            this.lbDocumentClose = new System.Windows.Forms.Label();
            this.LptVariable = new System.Windows.Forms.TableLayoutPanel();
            this.lbVariableTitle = new System.Windows.Forms.Label();
            this.lbVariableClose = new System.Windows.Forms.Label();
            this.rgc_Data = new unvell.ReoGrid.ReoGridControl();
            this.rgc_Variable = new unvell.ReoGrid.ReoGridControl();
            this.Edt_Dcument = new LiveSwitch.TextControl.Editor();
            this.toolStrip1.SuspendLayout();
            this.TlpSideMenu.SuspendLayout();
            this.TlpMainPanel.SuspendLayout();
            this.TplMaterial_Document.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripNewFile,
            this.TsbExFileOpen,
            this.toolStripCallFile,
            this.toolStripSaveFile,
            this.tsbRandomCreate,
            this.toolStripSeparator1,
            this.tsbBarGraph,
            this.tsbCircleGraph,
            this.tsbPointGraph,
            this.tsbStrmAndLeafGraph,
            this.tsbHistogramGraph,
            this.tsbBoxGraph,
            this.tsbLineGraph,
            this.tsbScatterGraph,
            this.tsbBubbleGraph,
            this.tsbBubble,
            this.tsbSimul,
            this.toolStripSeparator2,
            this.tsbBasic_Statistics,
            this.tsbFrequency_Distribution,
            this.tsbCross_Table,
            this.toolStripSeparator3,
            this.tsbSampleExtraction,
            this.tsbSampleAvgDistribution,
            this.tsbBinomialDistribution,
            this.tsbBinomialDistributionNormalityAsymptotic,
            this.toolStripSeparator4,
            this.tsbSampleAvgEstimation,
            this.tsbPopulationProportionEstimation,
            this.tsbStatisticalHypothesisTesting,
            this.tsbPopulationProportionTesting,
            this.tsbIndependentSampleTtest,
            this.tsbMatchingSampleTtest});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripNewFile
            // 
            this.toolStripNewFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripNewFile.Name = "toolStripNewFile";
            this.toolStripNewFile.Text = "새파일";
            this.toolStripNewFile.Click += new System.EventHandler(this.toolStripNewFile_Click);
            // 
            // TsbExFileOpen
            // 
            this.TsbExFileOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TsbExFileOpen.Name = "TsbExFileOpen";
            this.TsbExFileOpen.Text = "예제파일";
            this.TsbExFileOpen.Click += new System.EventHandler(this.TsbExFileOpen_Click);
            // 
            // toolStripCallFile
            // 
            this.toolStripCallFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripCallFile.Name = "toolStripCallFile";
            this.toolStripCallFile.Text = "불러오기";
            this.toolStripCallFile.Click += new System.EventHandler(this.toolStripCallFile_Click);
            // 
            // toolStripSaveFile
            // 
            this.toolStripSaveFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSaveFile.Name = "toolStripSaveFile";
            this.toolStripSaveFile.Text = "저장하기";
            this.toolStripSaveFile.Click += new System.EventHandler(this.toolStripSaveFile_Click);
            // 
            // tsbRandomCreate
            // 
            this.tsbRandomCreate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbRandomCreate.Name = "tsbRandomCreate";
            this.tsbRandomCreate.Text = "랜덤자료생성";
            this.tsbRandomCreate.Click += new System.EventHandler(this.tsbRandomCreate_Click);
            // 
            // tsbBarGraph
            // 
            this.tsbBarGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbBarGraph.Name = "tsbBarGraph";
            this.tsbBarGraph.Text = "막대";
            this.tsbBarGraph.Click += new System.EventHandler(this.tsbBarGraph_Click);
            // 
            // tsbCircleGraph
            // 
            this.tsbCircleGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbCircleGraph.Name = "tsbCircleGraph";
            this.tsbCircleGraph.Text = "원/띠/레이더";
            this.tsbCircleGraph.Click += new System.EventHandler(this.tsbCircleGraph_Click);
            // 
            // tsbPointGraph
            // 
            this.tsbPointGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPointGraph.Name = "tsbPointGraph";
            this.tsbPointGraph.Text = "점";
            this.tsbPointGraph.Click += new System.EventHandler(this.tsbPointGraph_Click);
            // 
            // tsbStrmAndLeafGraph
            // 
            this.tsbStrmAndLeafGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbStrmAndLeafGraph.Name = "tsbStrmAndLeafGraph";
            this.tsbStrmAndLeafGraph.Text = "줄기와 잎";
            this.tsbStrmAndLeafGraph.Click += new System.EventHandler(this.tsbStrmAndLeafGraph_Click);
            // 
            // tsbHistogramGraph
            // 
            this.tsbHistogramGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbHistogramGraph.Name = "tsbHistogramGraph";
            this.tsbHistogramGraph.Text = "히스토그램";
            this.tsbHistogramGraph.Click += new System.EventHandler(this.tsbHistogramGraph_Click);
            // 
            // tsbBoxGraph
            // 
            this.tsbBoxGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbBoxGraph.Name = "tsbBoxGraph";
            this.tsbBoxGraph.Text = "상자";
            this.tsbBoxGraph.Click += new System.EventHandler(this.tsbBoxGraph_Click);
            // 
            // tsbLineGraph
            // 
            this.tsbLineGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbLineGraph.Name = "tsbLineGraph";
            this.tsbLineGraph.Text = "꺾은선";
            this.tsbLineGraph.Click += new System.EventHandler(this.tsbLineGraph_Click);
            // 
            // tsbScatterGraph
            // 
            this.tsbScatterGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbScatterGraph.Name = "tsbScatterGraph";
            this.tsbScatterGraph.Text = "산점도";
            this.tsbScatterGraph.Click += new System.EventHandler(this.tsbScatterGraph_Click);
            // 
            // tsbBubbleGraph
            // 
            this.tsbBubbleGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbBubbleGraph.Name = "tsbBubbleGraph";
            this.tsbBubbleGraph.Text = "버블";
            this.tsbBubbleGraph.Click += new System.EventHandler(this.tsbBubbleGraph_Click);
            // 
            // tsbBubble
            // 
            this.tsbBubble.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbBubble.Name = "tsbBubble";
            this.tsbBubble.Text = "버블";
            this.tsbBubble.Click += new System.EventHandler(this.tsbBubble_Click);
            // 
            // tsbSimul
            // 
            this.tsbSimul.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSimul.Name = "tsbSimul";
            this.tsbSimul.Text = "시뮬레이션";
            this.tsbSimul.Click += new System.EventHandler(this.tsbSimul_Click);
            // 
            // tsbBasic_Statistics
            // 
            this.tsbBasic_Statistics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbBasic_Statistics.Name = "tsbBasic_Statistics";
            this.tsbBasic_Statistics.Text = "기초통계량";
            this.tsbBasic_Statistics.Click += new System.EventHandler(this.tsbBasic_Statistics_Click);
            // 
            // tsbFrequency_Distribution
            // 
            this.tsbFrequency_Distribution.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbFrequency_Distribution.Name = "tsbFrequency_Distribution";
            this.tsbFrequency_Distribution.Text = "도수분포표";
            this.tsbFrequency_Distribution.Click += new System.EventHandler(this.tsbFrequency_Distribution_Click);
            // 
            // tsbCross_Table
            // 
            this.tsbCross_Table.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbCross_Table.Name = "tsbCross_Table";
            this.tsbCross_Table.Text = "교차표";
            this.tsbCross_Table.Click += new System.EventHandler(this.tsbCross_Table_Click);
            // 
            // tsbSampleExtraction
            // 
            this.tsbSampleExtraction.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSampleExtraction.Name = "tsbSampleExtraction";
            this.tsbSampleExtraction.Text = "복원/비복원추출";
            this.tsbSampleExtraction.Click += new System.EventHandler(this.tsbSampleExtraction_Click);
            // 
            // tsbSampleAvgDistribution
            // 
            this.tsbSampleAvgDistribution.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSampleAvgDistribution.Name = "tsbSampleAvgDistribution";
            this.tsbSampleAvgDistribution.Text = "표본평균의 분포";
            this.tsbSampleAvgDistribution.Click += new System.EventHandler(this.tsbSampleAvgDistribution_Click);
            // 
            // tsbBinomialDistribution
            // 
            this.tsbBinomialDistribution.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbBinomialDistribution.Name = "tsbBinomialDistribution";
            this.tsbBinomialDistribution.Text = "이항분포";
            this.tsbBinomialDistribution.Click += new System.EventHandler(this.tsbBinomialDistribution_Click);
            // 
            // tsbBinomialDistributionNormalityAsymptotic
            // 
            this.tsbBinomialDistributionNormalityAsymptotic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbBinomialDistributionNormalityAsymptotic.Name = "tsbBinomialDistributionNormalityAsymptotic";
            this.tsbBinomialDistributionNormalityAsymptotic.Text = "이항분포 정규근사";
            this.tsbBinomialDistributionNormalityAsymptotic.Click += new System.EventHandler(this.tsbBinomialDistributionNormalityAsymptotic_Click);
            // 
            // tsbSampleAvgEstimation
            // 
            this.tsbSampleAvgEstimation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSampleAvgEstimation.Name = "tsbSampleAvgEstimation";
            this.tsbSampleAvgEstimation.Text = "모평균의 추정";
            this.tsbSampleAvgEstimation.Click += new System.EventHandler(this.tsbSampleAvgEstimation_Click);
            // 
            // tsbPopulationProportionEstimation
            // 
            this.tsbPopulationProportionEstimation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPopulationProportionEstimation.Name = "tsbPopulationProportionEstimation";
            this.tsbPopulationProportionEstimation.Text = "모비율의 추정";
            this.tsbPopulationProportionEstimation.Click += new System.EventHandler(this.tsbPopulationProportionEstimation_Click);
            // 
            // tsbStatisticalHypothesisTesting
            // 
            this.tsbStatisticalHypothesisTesting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbStatisticalHypothesisTesting.Name = "tsbStatisticalHypothesisTesting";
            this.tsbStatisticalHypothesisTesting.Text = "모평균 Z검정";
            this.tsbStatisticalHypothesisTesting.Click += new System.EventHandler(this.tsbStatisticalHypothesisTesting_Click);
            // 
            // tsbPopulationProportionTesting
            // 
            this.tsbPopulationProportionTesting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPopulationProportionTesting.Name = "tsbPopulationProportionTesting";
            this.tsbPopulationProportionTesting.Text = "모비율 가설검정";
            this.tsbPopulationProportionTesting.Click += new System.EventHandler(this.tsbPopulationProportionTesting_Click);
            // 
            // tsbIndependentSampleTtest
            // 
            this.tsbIndependentSampleTtest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbIndependentSampleTtest.Name = "tsbIndependentSampleTtest";
            this.tsbIndependentSampleTtest.Text = "독립표본 T검정";
            this.tsbIndependentSampleTtest.Click += new System.EventHandler(this.tsbIndependentSampleTtest_Click);
            // 
            // tsbMatchingSampleTtest
            // 
            this.tsbMatchingSampleTtest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbMatchingSampleTtest.Name = "tsbMatchingSampleTtest";
            this.tsbMatchingSampleTtest.Text = "대응표본 T검정";
            this.tsbMatchingSampleTtest.Click += new System.EventHandler(this.tsbMatchingSampleTtest_Click);
            // 
            // TlpSideMenu
            // 
            this.TlpSideMenu.AutoScroll = true;
            this.TlpSideMenu.BackColor = System.Drawing.Color.FromArgb(47, 62, 68);
            this.TlpSideMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.TlpSideMenu.ForeColor = System.Drawing.Color.White;
            this.TlpSideMenu.Name = "TlpSideMenu";
            this.TlpSideMenu.Size = new System.Drawing.Size(238, 441);
            // 
            // TlpFile
            // 
            this.TlpFile.BackColor = System.Drawing.Color.FromArgb(47, 62, 68);
            this.TlpFile.ColumnCount = 2;
            this.TlpFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TlpFile.Controls.Add(this.lbFile, 0, 0);
            this.TlpFile.Controls.Add(this.lbFile2, 1, 0);
            this.TlpFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TlpFile.Name = "TlpFile";
            this.TlpFile.RowCount = 1;
            this.TlpFile.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpFile.Size = new System.Drawing.Size(232, 39);
            this.TlpFile.MouseLeave += new System.EventHandler(this.TlpFile_MouseLeave);
            this.TlpFile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TlpFile_MouseMove);
            // 
            // lbFile
            // 
            this.lbFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbFile.Font = new System.Drawing.Font("나눔고딕", 10F, System.Drawing.FontStyle.Bold);
            this.lbFile.Name = "lbFile";
            this.lbFile.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbFile.Text = "파일";
            this.lbFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbFile.Click += new System.EventHandler(this.lbFile_Click);
            this.lbFile.MouseLeave += new System.EventHandler(this.lbFile_MouseLeave);
            this.lbFile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbFile_MouseMove);
            // 
            // lbFile2
            // 
            this.lbFile2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbFile2.Name = "lbFile2";
            this.lbFile2.Text = "<";
            this.lbFile2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbFile2.MouseLeave += new System.EventHandler(this.lbFile2_MouseLeave);
            this.lbFile2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbFile2_MouseMove);
            // 
            // TlpEdit
            // 
            this.TlpEdit.BackColor = System.Drawing.Color.FromArgb(47, 62, 68);
            this.TlpEdit.ColumnCount = 2;
            this.TlpEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TlpEdit.Controls.Add(this.lbEdit, 0, 0);
            this.TlpEdit.Controls.Add(this.lbEdit2, 1, 0);
            this.TlpEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TlpEdit.Name = "TlpEdit";
            this.TlpEdit.RowCount = 1;
            this.TlpEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpEdit.Size = new System.Drawing.Size(232, 39);
            this.TlpEdit.MouseLeave += new System.EventHandler(this.TlpEdit_MouseLeave);
            this.TlpEdit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TlpEdit_MouseMove);
            // 
            // lbEdit
            // 
            this.lbEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbEdit.Font = new System.Drawing.Font("나눔고딕", 10F, System.Drawing.FontStyle.Bold);
            this.lbEdit.Name = "lbEdit";
            this.lbEdit.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbEdit.Text = "편집";
            this.lbEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbEdit.Click += new System.EventHandler(this.lbEdit_Click);
            this.lbEdit.MouseLeave += new System.EventHandler(this.lbEdit_MouseLeave);
            this.lbEdit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbEdit_MouseMove);
            // 
            // lbEdit2
            // 
            this.lbEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbEdit2.Name = "lbEdit2";
            this.lbEdit2.Text = "<";
            this.lbEdit2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbEdit2.MouseLeave += new System.EventHandler(this.lbEdit2_MouseLeave);
            this.lbEdit2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbEdit2_MouseMove);
            // 
            // Tlpconversion
            // 
            this.Tlpconversion.BackColor = System.Drawing.Color.FromArgb(47, 62, 68);
            this.Tlpconversion.ColumnCount = 2;
            this.Tlpconversion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlpconversion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Tlpconversion.Controls.Add(this.lbconversion, 0, 0);
            this.Tlpconversion.Controls.Add(this.lbconversion2, 1, 0);
            this.Tlpconversion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tlpconversion.Name = "Tlpconversion";
            this.Tlpconversion.RowCount = 1;
            this.Tlpconversion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlpconversion.Size = new System.Drawing.Size(232, 39);
            this.Tlpconversion.MouseLeave += new System.EventHandler(this.Tlpconversion_MouseLeave);
            this.Tlpconversion.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Tlpconversion_MouseMove);
            // 
            // lbconversion
            // 
            this.lbconversion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbconversion.Font = new System.Drawing.Font("나눔고딕", 10F, System.Drawing.FontStyle.Bold);
            this.lbconversion.Name = "lbconversion";
            this.lbconversion.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbconversion.Text = "변환";
            this.lbconversion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbconversion.Click += new System.EventHandler(this.lbChange_Click);
            this.lbconversion.MouseLeave += new System.EventHandler(this.lbconversion_MouseLeave);
            this.lbconversion.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbconversion_MouseMove);
            // 
            // lbconversion2
            // 
            this.lbconversion2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbconversion2.Name = "lbconversion2";
            this.lbconversion2.Text = "<";
            this.lbconversion2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbconversion2.MouseLeave += new System.EventHandler(this.lbconversion2_MouseLeave);
            this.lbconversion2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbconversion2_MouseMove);
            // 
            // TlpGraph
            // 
            this.TlpGraph.BackColor = System.Drawing.Color.FromArgb(47, 62, 68);
            this.TlpGraph.ColumnCount = 2;
            this.TlpGraph.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpGraph.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TlpGraph.Controls.Add(this.lbGraph, 0, 0);
            this.TlpGraph.Controls.Add(this.lbGraph2, 1, 0);
            this.TlpGraph.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TlpGraph.Name = "TlpGraph";
            this.TlpGraph.RowCount = 1;
            this.TlpGraph.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpGraph.Size = new System.Drawing.Size(232, 39);
            this.TlpGraph.MouseLeave += new System.EventHandler(this.TlpGraph_MouseLeave);
            this.TlpGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TlpGraph_MouseMove);
            // 
            // lbGraph
            // 
            this.lbGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGraph.Font = new System.Drawing.Font("나눔고딕", 10F, System.Drawing.FontStyle.Bold);
            this.lbGraph.Name = "lbGraph";
            this.lbGraph.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbGraph.Text = "그래프";
            this.lbGraph.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbGraph.Click += new System.EventHandler(this.lbGraph_Click);
            this.lbGraph.MouseLeave += new System.EventHandler(this.lbGraph_MouseLeave);
            this.lbGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbGraph_MouseMove);
            // 
            // lbGraph2
            // 
            this.lbGraph2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGraph2.Name = "lbGraph2";
            this.lbGraph2.Text = "<";
            this.lbGraph2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGraph2.MouseLeave += new System.EventHandler(this.lbGraph2_MouseLeave);
            this.lbGraph2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbGraph2_MouseMove);
            // 
            // TlpStatistics
            // 
            this.TlpStatistics.BackColor = System.Drawing.Color.FromArgb(47, 62, 68);
            this.TlpStatistics.ColumnCount = 2;
            this.TlpStatistics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpStatistics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TlpStatistics.Controls.Add(this.lbStatistics, 0, 0);
            this.TlpStatistics.Controls.Add(this.lbStatistics2, 1, 0);
            this.TlpStatistics.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TlpStatistics.Name = "TlpStatistics";
            this.TlpStatistics.RowCount = 1;
            this.TlpStatistics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpStatistics.Size = new System.Drawing.Size(232, 39);
            this.TlpStatistics.MouseLeave += new System.EventHandler(this.TlpStatistics_MouseLeave);
            this.TlpStatistics.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TlpStatistics_MouseMove);
            // 
            // lbStatistics
            // 
            this.lbStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbStatistics.Font = new System.Drawing.Font("나눔고딕", 10F, System.Drawing.FontStyle.Bold);
            this.lbStatistics.Name = "lbStatistics";
            this.lbStatistics.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbStatistics.Text = "통계";
            this.lbStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStatistics.Click += new System.EventHandler(this.lbStatistics_Click);
            this.lbStatistics.MouseLeave += new System.EventHandler(this.lbStatistics_MouseLeave);
            this.lbStatistics.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbStatistics_MouseMove);
            // 
            // lbStatistics2
            // 
            this.lbStatistics2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbStatistics2.Name = "lbStatistics2";
            this.lbStatistics2.Text = "<";
            this.lbStatistics2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbStatistics2.MouseLeave += new System.EventHandler(this.lbStatistics2_MouseLeave);
            this.lbStatistics2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbStatistics2_MouseMove);
            // 
            // TlpHighStatistics
            // 
            this.TlpHighStatistics.BackColor = System.Drawing.Color.FromArgb(47, 62, 68);
            this.TlpHighStatistics.ColumnCount = 2;
            this.TlpHighStatistics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpHighStatistics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TlpHighStatistics.Controls.Add(this.lbHighStatistics, 0, 0);
            this.TlpHighStatistics.Controls.Add(this.lbHighStatistics2, 1, 0);
            this.TlpHighStatistics.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TlpHighStatistics.Name = "TlpHighStatistics";
            this.TlpHighStatistics.RowCount = 1;
            this.TlpHighStatistics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpHighStatistics.Size = new System.Drawing.Size(232, 39);
            this.TlpHighStatistics.MouseLeave += new System.EventHandler(this.TlpHighStatistics_MouseLeave);
            this.TlpHighStatistics.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TlpHighStatistics_MouseMove);
            // 
            // lbHighStatistics
            // 
            this.lbHighStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHighStatistics.Font = new System.Drawing.Font("나눔고딕", 10F, System.Drawing.FontStyle.Bold);
            this.lbHighStatistics.Name = "lbHighStatistics";
            this.lbHighStatistics.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbHighStatistics.Text = "고급분석";
            this.lbHighStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHighStatistics.Click += new System.EventHandler(this.lbHighStatistics_Click);
            this.lbHighStatistics.MouseLeave += new System.EventHandler(this.lbHighStatistics_MouseLeave);
            this.lbHighStatistics.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbHighStatistics_MouseMove);
            // 
            // lbHighStatistics2
            // 
            this.lbHighStatistics2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHighStatistics2.Name = "lbHighStatistics2";
            this.lbHighStatistics2.Text = "<";
            this.lbHighStatistics2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHighStatistics2.MouseLeave += new System.EventHandler(this.lbHighStatistics2_MouseLeave);
            this.lbHighStatistics2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbHighStatistics2_MouseMove);
            // 
            // TlpDistribution
            // 
            this.TlpDistribution.BackColor = System.Drawing.Color.FromArgb(47, 62, 68);
            this.TlpDistribution.ColumnCount = 2;
            this.TlpDistribution.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpDistribution.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TlpDistribution.Controls.Add(this.lbDistribution, 0, 0);
            this.TlpDistribution.Controls.Add(this.lbDistribution2, 1, 0);
            this.TlpDistribution.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TlpDistribution.Name = "TlpDistribution";
            this.TlpDistribution.RowCount = 1;
            this.TlpDistribution.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpDistribution.Size = new System.Drawing.Size(232, 39);
            this.TlpDistribution.MouseLeave += new System.EventHandler(this.TlpDistribution_MouseLeave);
            this.TlpDistribution.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TlpDistribution_MouseMove);
            // 
            // lbDistribution
            // 
            this.lbDistribution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDistribution.Font = new System.Drawing.Font("나눔고딕", 10F, System.Drawing.FontStyle.Bold);
            this.lbDistribution.Name = "lbDistribution";
            this.lbDistribution.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbDistribution.Text = "분포";
            this.lbDistribution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDistribution.Click += new System.EventHandler(this.lbDistribution_Click);
            this.lbDistribution.MouseLeave += new System.EventHandler(this.lbDistribution_MouseLeave);
            this.lbDistribution.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbDistribution_MouseMove);
            // 
            // lbDistribution2
            // 
            this.lbDistribution2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDistribution2.Name = "lbDistribution2";
            this.lbDistribution2.Text = "<";
            this.lbDistribution2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDistribution2.MouseLeave += new System.EventHandler(this.lbDistribution2_MouseLeave);
            this.lbDistribution2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbDistribution2_MouseMove);
            // 
            // TlpEstimate
            // 
            this.TlpEstimate.BackColor = System.Drawing.Color.FromArgb(47, 62, 68);
            this.TlpEstimate.ColumnCount = 2;
            this.TlpEstimate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpEstimate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TlpEstimate.Controls.Add(this.lbEstimate, 0, 0);
            this.TlpEstimate.Controls.Add(this.lbEstimate2, 1, 0);
            this.TlpEstimate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TlpEstimate.Name = "TlpEstimate";
            this.TlpEstimate.RowCount = 1;
            this.TlpEstimate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpEstimate.Size = new System.Drawing.Size(232, 39);
            this.TlpEstimate.MouseLeave += new System.EventHandler(this.TlpEstimate_MouseLeave);
            this.TlpEstimate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TlpEstimate_MouseMove);
            // 
            // lbEstimate
            // 
            this.lbEstimate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbEstimate.Font = new System.Drawing.Font("나눔고딕", 10F, System.Drawing.FontStyle.Bold);
            this.lbEstimate.Name = "lbEstimate";
            this.lbEstimate.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbEstimate.Text = "추정과검정";
            this.lbEstimate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbEstimate.Click += new System.EventHandler(this.lbEstimate_Click);
            this.lbEstimate.MouseLeave += new System.EventHandler(this.lbEstimate_MouseLeave);
            this.lbEstimate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbEstimate_MouseMove);
            // 
            // lbEstimate2
            // 
            this.lbEstimate2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbEstimate2.Name = "lbEstimate2";
            this.lbEstimate2.Text = "<";
            this.lbEstimate2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbEstimate2.MouseLeave += new System.EventHandler(this.lbEstimate2_MouseLeave);
            this.lbEstimate2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbEstimate2_MouseMove);
            // 
            // TlpOpenWindow
            // 
            this.TlpOpenWindow.BackColor = System.Drawing.Color.FromArgb(47, 62, 68);
            this.TlpOpenWindow.ColumnCount = 2;
            this.TlpOpenWindow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpOpenWindow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TlpOpenWindow.Controls.Add(this.lbOpenWindow, 0, 0);
            this.TlpOpenWindow.Controls.Add(this.lbOpenWindow2, 1, 0);
            this.TlpOpenWindow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TlpOpenWindow.Name = "TlpOpenWindow";
            this.TlpOpenWindow.RowCount = 1;
            this.TlpOpenWindow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpOpenWindow.Size = new System.Drawing.Size(232, 39);
            this.TlpOpenWindow.MouseLeave += new System.EventHandler(this.TlpOpenWindow_MouseLeave);
            this.TlpOpenWindow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TlpOpenWindow_MouseMove);
            // 
            // lbOpenWindow
            // 
            this.lbOpenWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbOpenWindow.Font = new System.Drawing.Font("나눔고딕", 10F, System.Drawing.FontStyle.Bold);
            this.lbOpenWindow.Name = "lbOpenWindow";
            this.lbOpenWindow.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbOpenWindow.Text = "창열기";
            this.lbOpenWindow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbOpenWindow.Click += new System.EventHandler(this.lbOpenWindow_Click);
            this.lbOpenWindow.MouseLeave += new System.EventHandler(this.lbOpenWindow_MouseLeave);
            this.lbOpenWindow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbOpenWindow_MouseMove);
            // 
            // lbOpenWindow2
            // 
            this.lbOpenWindow2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbOpenWindow2.Name = "lbOpenWindow2";
            this.lbOpenWindow2.Text = "<";
            this.lbOpenWindow2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbOpenWindow2.MouseLeave += new System.EventHandler(this.lbOpenWindow2_MouseLeave);
            this.lbOpenWindow2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbOpenWindow2_MouseMove);
            // 
            // TlpTongUse
            // 
            this.TlpTongUse.BackColor = System.Drawing.Color.FromArgb(47, 62, 68);
            this.TlpTongUse.ColumnCount = 2;
            this.TlpTongUse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpTongUse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TlpTongUse.Controls.Add(this.lbTongUse, 0, 0);
            this.TlpTongUse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TlpTongUse.Name = "TlpTongUse";
            this.TlpTongUse.RowCount = 1;
            this.TlpTongUse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpTongUse.Size = new System.Drawing.Size(232, 39);
            this.TlpTongUse.MouseLeave += new System.EventHandler(this.TlpTongUse_MouseLeave);
            this.TlpTongUse.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TlpTongUse_MouseMove);
            // 
            // lbTongUse
            // 
            this.lbTongUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTongUse.Font = new System.Drawing.Font("나눔고딕", 10F, System.Drawing.FontStyle.Bold);
            this.lbTongUse.Name = "lbTongUse";
            this.lbTongUse.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbTongUse.Text = "통그라미 사용법";
            this.lbTongUse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTongUse.Click += new System.EventHandler(this.lbTongUse_Click);
            this.lbTongUse.MouseLeave += new System.EventHandler(this.lbTongUse_MouseLeave);
            this.lbTongUse.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbTongUse_MouseMove);
            // 
            // SideMenuHidden
            // 
            this.SideMenuHidden.BackColor = System.Drawing.Color.FromArgb(68, 90, 100);
            this.SideMenuHidden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SideMenuHidden.Dock = System.Windows.Forms.DockStyle.Left;
            this.SideMenuHidden.Name = "SideMenuHidden";
            this.SideMenuHidden.Size = new System.Drawing.Size(12, 800);
            this.SideMenuHidden.Click += new System.EventHandler(this.SideMenuHidden_Click);
            this.SideMenuHidden.MouseLeave += new System.EventHandler(this.SideMenuHidden_MouseLeave);
            this.SideMenuHidden.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SideMenuHidden_MouseMove);
            // 
            // MenuSlideTimerUP
            // 
            this.MenuSlideTimerUP.Interval = 10;
            this.MenuSlideTimerUP.Tick += new System.EventHandler(this.MenuSlideTimerUP_Tick);
            // 
            // MenuSlideTimerDown
            // 
            this.MenuSlideTimerDown.Interval = 10;
            this.MenuSlideTimerDown.Tick += new System.EventHandler(this.MenuSlideTimerDown_Tick);
            // 
            // TlpMainPanel
            // 
            this.TlpMainPanel.ColumnCount = 2;
            this.TlpMainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.TlpMainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.TlpMainPanel.Controls.Add(this.TplMaterial_Document, 0, 0);
            this.TlpMainPanel.Controls.Add(this.LptVariable, 1, 0);
            this.TlpMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TlpMainPanel.Name = "TlpMainPanel";
            this.TlpMainPanel.RowCount = 1;
            this.TlpMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // TplMaterial_Document
            // 
            this.TplMaterial_Document.ColumnCount = 1;
            this.TplMaterial_Document.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TplMaterial_Document.Controls.Add(this.TlpMaterial, 0, 0);
            this.TplMaterial_Document.Controls.Add(this.TlpDocument, 0, 1);
            this.TplMaterial_Document.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TplMaterial_Document.Margin = new System.Windows.Forms.Padding(0);
            this.TplMaterial_Document.Name = "TplMaterial_Document";
            this.TplMaterial_Document.RowCount = 2;
            this.TplMaterial_Document.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TplMaterial_Document.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TplMaterial_Document.Paint += new System.Windows.Forms.PaintEventHandler(this.TplMaterial_Document_Paint);
            // 
            // TlpMaterial
            // 
            this.TlpMaterial.ColumnCount = 2;
            this.TlpMaterial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpMaterial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TlpMaterial.Controls.Add(this.lbMaterialTitle, 0, 0);
            this.TlpMaterial.Controls.Add(this.lbMaterialClose, 1, 0);
            this.TlpMaterial.Controls.Add(this.rgc_Data, 0, 1);
            this.TlpMaterial.SetColumnSpan(this.rgc_Data, 2);
            this.TlpMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TlpMaterial.Name = "TlpMaterial";
            this.TlpMaterial.RowCount = 2;
            this.TlpMaterial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TlpMaterial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lbMaterialTitle
            // 
            this.lbMaterialTitle.BackColor = System.Drawing.Color.FromArgb(68, 90, 100);
            this.lbMaterialTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMaterialTitle.ForeColor = System.Drawing.Color.White;
            this.lbMaterialTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lbMaterialTitle.Name = "lbMaterialTitle";
            this.lbMaterialTitle.Text = "자료창";
            this.lbMaterialTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMaterialClose
            // 
            this.lbMaterialClose.BackColor = System.Drawing.Color.FromArgb(68, 90, 100);
            this.lbMaterialClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMaterialClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMaterialClose.ForeColor = System.Drawing.Color.White;
            this.lbMaterialClose.Margin = new System.Windows.Forms.Padding(0);
            this.lbMaterialClose.Name = "lbMaterialClose";
            this.lbMaterialClose.Text = "×";
            this.lbMaterialClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbMaterialClose.Click += new System.EventHandler(this.lbMaterialClose_Click);
            // 
            // rgc_Data
            // 
            this.rgc_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgc_Data.Name = "rgc_Data";
            this.rgc_Data.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rgc_Data_MouseClick);
            // 
            // TlpDocument
            // 
            this.TlpDocument.ColumnCount = 2;
            this.TlpDocument.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpDocument.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TlpDocument.Controls.Add(this.lbDocumentTitle, 0, 0);
            this.TlpDocument.Controls.Add(this.lbDocumentClose, 1, 0);
            this.TlpDocument.Controls.Add(this.Edt_Dcument, 0, 1);
            this.TlpDocument.SetColumnSpan(this.Edt_Dcument, 2);
            this.TlpDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TlpDocument.Name = "TlpDocument";
            this.TlpDocument.RowCount = 2;
            this.TlpDocument.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TlpDocument.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lbDocumentTitle
            // 
            this.lbDocumentTitle.BackColor = System.Drawing.Color.FromArgb(68, 90, 100);
            this.lbDocumentTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDocumentTitle.ForeColor = System.Drawing.Color.White;
            this.lbDocumentTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lbDocumentTitle.Name = "lbDocumentTitle";
            this.lbDocumentTitle.Text = "문서창";
            this.lbDocumentTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDocumentClose
            // 
            this.lbDocumentClose.BackColor = System.Drawing.Color.FromArgb(68, 90, 100);
            this.lbDocumentClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDocumentClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDocumentClose.ForeColor = System.Drawing.Color.White;
            this.lbDocumentClose.Margin = new System.Windows.Forms.Padding(0);
            this.lbDocumentClose.Name = "lbDocumentClose";
            this.lbDocumentClose.Text = "×";
            this.lbDocumentClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDocumentClose.Click += new System.EventHandler(this.lbDocumentClose_Click);
            // 
            // Edt_Dcument
            // 
            this.Edt_Dcument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Edt_Dcument.Name = "Edt_Dcument";
            // 
            // LptVariable
            // 
            this.LptVariable.ColumnCount = 2;
            this.LptVariable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.LptVariable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.LptVariable.Controls.Add(this.lbVariableTitle, 0, 0);
            this.LptVariable.Controls.Add(this.lbVariableClose, 1, 0);
            this.LptVariable.Controls.Add(this.rgc_Variable, 0, 1);
            this.LptVariable.SetColumnSpan(this.rgc_Variable, 2);
            this.LptVariable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LptVariable.Name = "LptVariable";
            this.LptVariable.RowCount = 2;
            this.LptVariable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.LptVariable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lbVariableTitle
            // 
            this.lbVariableTitle.BackColor = System.Drawing.Color.FromArgb(68, 90, 100);
            this.lbVariableTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbVariableTitle.ForeColor = System.Drawing.Color.White;
            this.lbVariableTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lbVariableTitle.Name = "lbVariableTitle";
            this.lbVariableTitle.Text = "변수창";
            this.lbVariableTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbVariableClose
            // 
            this.lbVariableClose.BackColor = System.Drawing.Color.FromArgb(68, 90, 100);
            this.lbVariableClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbVariableClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbVariableClose.ForeColor = System.Drawing.Color.White;
            this.lbVariableClose.Margin = new System.Windows.Forms.Padding(0);
            this.lbVariableClose.Name = "lbVariableClose";
            this.lbVariableClose.Text = "×";
            this.lbVariableClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbVariableClose.Click += new System.EventHandler(this.lbVariableColse_Click);
            // 
            // rgc_Variable
            // 
            this.rgc_Variable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgc_Variable.Name = "rgc_Variable";
            this.rgc_Variable.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rgc_Variable_MouseClick);
            // 
            // frm_Main
            // 
            this.ClientSize = new System.Drawing.Size(1264, 841);
            this.Controls.Add(this.TlpMainPanel);
            this.Controls.Add(this.SideMenuHidden);
            this.Controls.Add(this.TlpSideMenu);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("나눔고딕", 9F);
            this.Name = "frm_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "통그라미";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.TlpSideMenu.ResumeLayout(false);
            this.TplMaterial_Document.ResumeLayout(false);
            this.TlpMainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion 디자이너 (생성자, 컨트롤, InitializeComponent)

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

        #region 고급분석, 분포, 추정과검정 하위 버튼 클릭
        private void lbSampleExtraction_Click(object sender, EventArgs e)
        {
            SampleExtraction();
        }

        private void lbSampleAvgDistribution_Click(object sender, EventArgs e)
        {
            SampleAvgDistribution();
        }

        private void lbBinomialDistribution_Click(object sender, EventArgs e)
        {
            BinomialDistributionTest();
        }

        private void lbBinomialDistributionNormalityAsymptotic_Click(object sender, EventArgs e)
        {
            BinomialDistributionNormalityAsymptoticTest();
        }

        private void lbSampleAvgEstimation_Click(object sender, EventArgs e)
        {
            SampleAvgEstimation();
        }

        private void lbPopulationProportionEstimation_Click(object sender, EventArgs e)
        {
            PopulationProportionEstimation();
        }

        private void lbStatisticalHypothesisTesting_Click(object sender, EventArgs e)
        {
            StatisticalHypothesisTesting();
        }

        private void lbPopulationProportionTesting_Click(object sender, EventArgs e)
        {
            PopulationProportionTesting();
        }

        private void lbIndependentSampleTtest_Click(object sender, EventArgs e)
        {
            IndependentSampleTtest();
        }

        private void lbMatchingSampleTtest_Click(object sender, EventArgs e)
        {
            MatchingSampleTtest();
        }
        #endregion 고급분석, 분포, 추정과검정 하위 버튼 클릭
    }
}
