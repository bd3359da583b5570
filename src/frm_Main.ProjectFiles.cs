///////////////////////////////////////////////////////////////////////////
//  Data Load, Data Save, Variable Load, Variable Save 
///////////////////////////////////////////////////////////////////////////

using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security.Policy;
using System.Web;
using System.Xml;
using unvell.ReoGrid;
using LiveSwitch.TextControl;
using Ionic.Zip;
using Tongrami.Graph;


namespace Tongrami
{
    public partial class frm_Main : Form
    {
        #region 초기화 구문

        /// <summary>
        /// Moves a whole project between the form and disk: a data sheet, a variable sheet with
        /// value labels, an HTML document editor and a list of graphs. Saving starts at the toolbar
        /// click. It validates, asks frm_Save for a target, and then either writes the data grid to
        /// .xlsx or writes five files into the Temp folder under the startup path through SaveFile
        /// and zips them into a .tong archive. LoadFile reads one such file back, with nGubun
        /// choosing the format, and each SaveFile format has a matching LoadFile case. Value labels
        /// travel as "value:label" pieces joined by '/' in column 1 of the variable sheet, and
        /// variable row i describes data column i, whose header sits in data row 0. MaxRow and
        /// MaxColumn give the used extent of the data sheet that the savers walk over.
        /// </summary>
        private void LoadFile(string filename, int nGubun)
        {
            FileInfo theSourceFile = new FileInfo(filename);
            // A missing file does nothing at all: no sheet is touched and no message is shown.
            if (theSourceFile.Exists)
            {
                // This reader drives the line loop for every nGubun, including 3 and 4, whose
                // content is read another way. It is closed only at the end of the method, so an
                // exception on the way leaves it to the garbage collector.
                StreamReader sr = new StreamReader(filename);
                string strLine = ""; //행별 배열
                string strPrevVarIndex = ""; //1열데이터
                string strDataformat = ""; //2열데이터

                string[] strDataformatList = null; //Data 분리한 문자열 배열
                string[] strVarformatList = null; //Variable값 파일 분리한 문자열 배열
                int iColumn; //Column 행 번호
                int iRow; //Row 행 번호
                // The running "value:label/value:label" text for the variable being read. It is
                // carried from line to line in case 2 and written into column 1 of the variable
                // sheet after each labelled line.
                string strValueformat = "";

                // These are shared form fields rather than locals. Resetting them here keeps
                // labels and colours from a previous load out of this one, for every nGubun.
                iVarValue = 0;
                lstValueName.Clear();
                lstValueColor.Clear();

                while ((strLine = sr.ReadLine()) != null)
                {
                    switch (nGubun)
                    {
                        case 0: //Data 

                            Worksheet wsdate = rgc_Data.CurrentWorksheet;
                            // Every '[' and ']' in the line is removed, not only the outer pair
                            // that SaveFile writes.
                            strLine = strLine.Replace("[", null);
                            strLine = strLine.Replace("]", null);

                            strDataformatList = Regex.Split(strLine, ",");

                            // Saved data lines put the column first, as [column,row,value]. The
                            // sheet indexer takes the row first. The value is everything after the
                            // second comma, so a value holding commas comes back whole.
                            iColumn = Convert.ToInt32(strDataformatList[0].ToString()); // 컬럼번호
                            iRow = Convert.ToInt32(strDataformatList[1].ToString()); //로우번호
                            strDataformat = string.Join(",", strDataformatList, 2, strDataformatList.Length - 2); //데이터 내용

                            // SaveFile writes empty cells as "[column,row,]". Skipping blank
                            // values leaves those cells untouched instead of filling them with
                            // empty strings.
                            if (strDataformat.Trim() != "")
                            {
                                // Worked example: the line "[3,5,abc]" becomes the fields 3, 5 and
                                // abc, so "abc" goes into row 5, column 3. A non-numeric first or
                                // second field makes Convert.ToInt32 throw a FormatException.
                                wsdate[iRow, iColumn] = strDataformat;
                            }

                            break;

                        case 1: //Variable

                            Worksheet wsVdate = rgc_Data.CurrentWorksheet; //Data 변수명 넣을 때
                            Worksheet wsV = rgc_Variable.CurrentWorksheet;

                            strLine = strLine.Replace("[", null);
                            strLine = strLine.Replace("]", null);

                            // The fields follow SaveFile's variable format
                            // "[row,col0,col2,col3,col4": field 0 is the variable row, field 1 is
                            // its name and fields 2 to 4 are the variable sheet's columns 2 to 4.
                            // Column 1, the value labels, is restored by case 2 instead. A line
                            // with fewer than five fields throws IndexOutOfRangeException further
                            // down.
                            strVarformatList = Regex.Split(strLine, ",");
                            iRow = Convert.ToInt32(strVarformatList[0].ToString()); //로우번호
                            // The data sheet's header row is row 0, so variable row i names data
                            // column i.
                            const int iCol = 0;

                            // A row with no name writes nothing to either sheet, and its other
                            // columns are dropped as well.
                            if (strVarformatList[1].Trim() != "")
                            {
                                // The indexer takes the row first, so this puts the variable name
                                // into the header row of the data sheet at column iRow. For
                                // example, "[2,age,...]" sets data cell (0,2) to "age".
                                wsVdate[iCol, iRow] = strVarformatList[1];
                            }
                            else
                                break;

                            Cell cell = wsVdate.Cells[1, iRow];

                            wsVdate.Cells[0, iRow].Style.Bold = true;
                            wsVdate.Cells[0, iRow].Style.FontSize = (float)9.0;


                            // The same name also goes into column 0 of the variable sheet at the
                            // variable's own row, so the two sheets stay in step.
                            wsV[iRow, 0] = strVarformatList[1];
                            wsV.Cells[iRow, 0].Style.Bold = true;
                            wsV.Cells[iRow, 0].Style.FontSize = (float)9.0;

                            wsV[iRow, 4] = strVarformatList[4];
                            wsV.Cells[iRow, 4].Style.FontSize = (float)9.0;

                            wsV[iRow, 2] = strVarformatList[2];
                            wsV.Cells[iRow, 2].Style.FontSize = (float)9.0;

                            wsV[iRow, 3] = strVarformatList[3];
                            wsV.Cells[iRow, 3].Style.FontSize = (float)9.0;

                            break;

                        case 2: //Value

                            Worksheet wsValue = rgc_Variable.CurrentWorksheet;

                            strLine = strLine.Replace("[", null);
                            strLine = strLine.Replace("]", null);

                            // The fields follow the paramsetting format "[row,value,label,colour]"
                            // that SaveFile writes. Field 1 is a data value, field 2 is its label
                            // and field 3 is a colour string.
                            strVarformatList = Regex.Split(strLine, ",");

                            string strLabel = string.Empty;
                            string strVarIndex = string.Empty;

                            // An empty line splits into a single empty field, and Length - 2 would
                            // then be -1. The guard leaves the label empty so the line is skipped.
                            // SaveFile can write such empty lines when a value has no matching
                            // label.
                            if (!strLine.Equals(""))
                            {
                                // The label is the field before the colour, the last one. A value
                                // holding commas (such a value never has a label) adds fields, but
                                // its empty label is still found here.
                                strLabel = strVarformatList[strVarformatList.Length - 2];
                                strVarIndex = strVarformatList[0];
                            }

                            // Lines whose label is empty or the literal text "null" add nothing:
                            // no list entry, no styling and no change to column 1.
                            if (!strLabel.Equals("null") && !strLabel.Equals(""))
                            {
                                // strPrevVarIndex holds the previous line's variable index. When it
                                // changes, the joined label text starts over for the new variable.
                                // It is also updated for unlabelled lines, so a skipped line of
                                // the same variable does not restart the text.
                                if (!strPrevVarIndex.Equals(strVarIndex))
                                {
                                    strValueformat = "";
                                    iVarValue = 0;
                                }

                                // These lists collect labels and colours from every variable in
                                // file order. They are not reset when the variable changes, only
                                // at the start of the load.
                                lstValueName.Add(strVarformatList[2]);
                                lstValueColor.Add(strVarformatList[3]);

                                iRow = Convert.ToInt32(strVarformatList[0].ToString()); //로우번호
                                wsValue.Cells[iRow, 0].Style.Bold = true;
                                wsValue.Cells[iRow, 0].Style.FontSize = (float)9.0;

                                // Worked example: the lines "[1,1,male,#F79646]" and
                                // "[1,2,female,#4F81BD]" give "1:male" and then "1:male/2:female".
                                // This is the text SaveFile splits on '/' and ':' again when it
                                // saves.
                                if (iVarValue == 0)
                                {
                                    strValueformat = strVarformatList[1] + ":" + strVarformatList[2];
                                }
                                else
                                {
                                    strValueformat = strValueformat + "/" + strVarformatList[1] + ":" + strVarformatList[2];
                                }

                                iVarValue = iVarValue + 1; //값라벨 순서

                                // The cell is rewritten after each label, so it always holds the
                                // text built so far for this variable, and the column is refitted
                                // to its width.
                                wsValue[iRow, 1] = strValueformat;
                                wsValue.AutoFitColumnWidth(1, false);
                            }

                            strPrevVarIndex = strVarIndex;

                            break;

                        case 3: //Document

                            // This reads the entire file with its own reader and does not use
                            // strLine. UTF-8 is assumed unless a byte order mark says otherwise.
                            using (StreamReader reader = new StreamReader(filename, Encoding.UTF8, true))
                            {
                                string encoded_string = reader.ReadToEnd();

                                if (encoded_string != null)
                                {
                                    // Loading a document sets the two rows of TplMaterial_Document
                                    // to an even 50/50 percent split and clears bDocument.
                                    TableLayoutRowStyleCollection tableRowSum = TplMaterial_Document.RowStyles;
                                    tableRowSum[0].SizeType = SizeType.Percent;
                                    tableRowSum[0].Height = 50;
                                    tableRowSum[1].SizeType = SizeType.Percent;
                                    tableRowSum[1].Height = 50;
                                    bDocument = false;


                                    // LiveSwitch.TextControl은 euc-kr인코딩을 인정HTTUtility는 유니코드만 인식해서 둘중 하나 스트링을 바꿔줘야함 
                                    //그냥 인코딩을 바꾸면 한글이 무조건 ?나옴 
                                    //타입만 바꾸고 데이터를 살려야함 인코딩 방식 변경용도임 
                                }

                                // The text is converted from UTF-8 to euc-kr and back. The result
                                // is a string the editor's euc-kr handling can take, and any
                                // character that euc-kr cannot represent is replaced during the
                                // conversion.
                                byte[] keepEncoded = Encoding.UTF8.GetBytes(encoded_string);
                                byte[] encoded_bytes = Encoding.Convert(Encoding.UTF8, Encoding.GetEncoding("euc-kr"), keepEncoded);
                                keepEncoded = Encoding.Convert(Encoding.GetEncoding("euc-kr"), Encoding.UTF8, encoded_bytes);


                                char[] encoded_chars = Encoding.UTF8.GetChars(keepEncoded);
                                string encoded_string2 = new string(encoded_chars);

                                ////HttpUtility.HtmlDecodeocx처럼 유니코드만 해석이 가능해서 바꿔줌
                                string decoded_Html_string = HttpUtility.HtmlDecode(encoded_string2);

                                Edt_Dcument.Html = decoded_Html_string;


                                // The form's caption takes the title of the loaded document.
                                Text = Edt_Dcument.DocumentTitle;
                                reader.Close();
                                reader.Dispose();
                            }

                            break;
                        // Graph files are read as XML after the loop, so the per-line pass does
                        // nothing for them.
                        case 4:

                            break;
                        default:
                            // An unknown nGubun shows this message once for each line in the file.
                            MessageBoxShow("불러오기", "파일구분이 잘못되었습니다.");
                            break;
                    }
                }


                if (nGubun == 4)
                {
                    List<string> lstIndex = new List<string>();

                    List<string> lstGRAPH_TYPE_CODE = new List<string>();
                    List<string> lstGRAPH_DTYPE_CODE = new List<string>();
                    List<string> lstANAY_VAR = new List<string>();
                    List<string> lstGROUP_VAR = new List<string>();
                    List<string> lstSTIC_VAR = new List<string>();
                    List<string> lstLINE_VAR = new List<string>();
                    List<string> lstROW_VAR = new List<string>();
                    List<string> lstCOL_VAR = new List<string>();
                    List<string> lstCOMB_AT = new List<string>();
                    List<string> lstSECT_START = new List<string>();
                    List<string> lstSECT_WIDTH = new List<string>();
                    List<string> lstSECT_NUM = new List<string>();
                    List<string> lstSECT_MIN = new List<string>();
                    List<string> lstSECT_MAX = new List<string>();
                    List<string> lstSECT_CNT = new List<string>();
                    List<string> lstSECT_STYPE = new List<string>();
                    List<string> lstCAPTION = new List<string>();
                    List<string> lstSUBCAPTION = new List<string>();
                    List<string> lstFILTER_ITEM = new List<string>();


                    try
                    {
                        XmlDocument Doc = new XmlDocument();
                        // With no resolver, any external DTDs or entities named in the file are
                        // not fetched while the XML is parsed.
                        Doc.XmlResolver = null;
                        Doc.Load(filename);
                        
                        // Only GRAPH elements directly under a GRAPHLIST root are read. Any other
                        // root gives an empty list and no graphs.
                        XmlNodeList nodes = Doc.SelectNodes("/GRAPHLIST/GRAPH");


                        // Every GRAPH must carry all of these child elements. If one is missing,
                        // node[...] is null and InnerText throws a NullReferenceException, which
                        // the catch below does not take.
                        foreach (XmlNode node in nodes)
                        {
                            lstIndex.Add(node["GRAPH_SN"].InnerText);
                            lstGRAPH_TYPE_CODE.Add(node["GRAPH_TYPE_CODE"].InnerText);
                            lstGRAPH_DTYPE_CODE.Add(node["GRAPH_DTYPE_CODE"].InnerText);
                            lstANAY_VAR.Add(node["ANAY_VAR"].InnerText);
                            lstGROUP_VAR.Add(node["GROUP_VAR"].InnerText);
                            lstSTIC_VAR.Add(node["STICK_VAR"].InnerText);
                            lstLINE_VAR.Add(node["LINE_VAR"].InnerText);
                            lstROW_VAR.Add(node["ROW_VAR"].InnerText);
                            lstCOL_VAR.Add(node["COL_VAR"].InnerText);
                            lstCOMB_AT.Add(node["COMB_AT"].InnerText);
                            lstSECT_START.Add(node["SECT_START"].InnerText);
                            lstSECT_WIDTH.Add(node["SECT_WIDTH"].InnerText);
                            lstSECT_NUM.Add(node["SECT_NUM"].InnerText);
                            lstSECT_MIN.Add(node["SECT_MIN"].InnerText);
                            lstSECT_MAX.Add(node["SECT_MAX"].InnerText);
                            lstSECT_CNT.Add(node["SECT_CNT"].InnerText);
                            lstSECT_STYPE.Add(node["SECT_STYPE"].InnerText);
                            lstCAPTION.Add(node["CAPTION"].InnerText);
                            lstSUBCAPTION.Add(node["SUBCAPTION"].InnerText);
                            lstFILTER_ITEM.Add(node["FILTER_ITEM"].InnerText);


                        }

                        // The graphs are rebuilt in document order, one ShowGraph call per GRAPH
                        // element, with the i-th entry of each list belonging to the i-th node.
                        for (int i = 0; i < nodes.Count; i++)
                        {
                            ShowGraph(lstGRAPH_TYPE_CODE[i], lstGRAPH_DTYPE_CODE[i], lstANAY_VAR[i], lstGROUP_VAR[i],
                                      lstSTIC_VAR[i],
                                      lstLINE_VAR[i], lstROW_VAR[i], lstCOL_VAR[i], lstCOMB_AT[i], lstSECT_START[i],
                                      lstSECT_WIDTH[i], lstSECT_NUM[i], lstSECT_MIN[i], lstSECT_MAX[i],
                                      lstSECT_CNT[i], lstSECT_STYPE[i], lstCAPTION[i], lstSUBCAPTION[i],
                                      lstFILTER_ITEM[i]);
                        }
                    }
                    catch (System.IndexOutOfRangeException e)
                    {
                        Console.WriteLine(e.Message);
                        throw new System.ArgumentOutOfRangeException("index parameter is out of range.", e);
                    }
                }

                sr.Close();
            }
        }


        /// <summary>
        /// Sends one saved graph to the class for its two-digit type code. Each class receives only
        /// the fields it takes, for example section settings for the histogram, and row and column
        /// variables for the scatter graph. A code outside "01" to "11" shows nothing.
        /// </summary>
        private void ShowGraph(string strTYPE_CODE, string strDTYPE_CODE, string strANAY_VAR, string strGROUP_VAR, string strSTIC_VAR, string strLINE_VAR, string strROW_VAR, string strCOL_VAR, string strCOMB_AT,
                                       string strSECT_START, string strSECT_WIDTH, string strSECT_NUM,
                                       string strSECT_MIN, string strSECT_MAX, string strSECT_CNT, string strSECT_STYPE,
                                       string strCAPTION, string strSUBCAPTION, string strFILTER_ITEM)
        {
            switch (strTYPE_CODE)
            {
                case "01":
                    Bar_Graph_Sel_Val f1 = new Bar_Graph_Sel_Val(this);
                    f1.bClick = false;
                    f1.ShowGraph(strDTYPE_CODE, strANAY_VAR, strGROUP_VAR, strCAPTION, strSUBCAPTION,strFILTER_ITEM);
                    break;

                // Codes "02", "03" and "04" all use Circle_Graph_Sel_val and pass the type code
                // along, which is the only thing that tells these three cases apart.
                case "02":

                    Circle_Graph_Sel_val f2 = new Circle_Graph_Sel_val(this);
                    f2.bClick = false;
                    f2.ShowGraph(strTYPE_CODE, strDTYPE_CODE, strANAY_VAR, strGROUP_VAR, strCAPTION, strSUBCAPTION, strFILTER_ITEM);

                    break;

                case "03":

                    Circle_Graph_Sel_val f3 = new Circle_Graph_Sel_val(this);
                    f3.bClick = false;
                    f3.ShowGraph(strTYPE_CODE, strDTYPE_CODE, strANAY_VAR, strGROUP_VAR, strCAPTION, strSUBCAPTION, strFILTER_ITEM);
                    break;

                case "04":

                    Circle_Graph_Sel_val f4 = new Circle_Graph_Sel_val(this);
                    f4.bClick = false;
                    f4.ShowGraph(strTYPE_CODE, strDTYPE_CODE, strANAY_VAR, strGROUP_VAR, strCAPTION, strSUBCAPTION, strFILTER_ITEM);
                    break;

                case "05":

                    Point_Graph_Sel_Val f5 = new Point_Graph_Sel_Val(this);
                    f5.bClick = false;
                    f5.ShowGraph(strDTYPE_CODE, strANAY_VAR, strGROUP_VAR, strCAPTION, strSUBCAPTION, strFILTER_ITEM);
                    break;

                case "06":

                    // Unlike the other graph classes, this one is not given bClick = false and
                    // receives only the data type code, the analysis variable and the group
                    // variable.
                    StrmAndLeaf_Sel_Val f6 = new StrmAndLeaf_Sel_Val(this);
                    f6.ShowGraph(strDTYPE_CODE, strANAY_VAR, strGROUP_VAR);
                    break;

                case "07":

                    Histogram_Graph_Sel_Val f7 = new Histogram_Graph_Sel_Val(this);
                    f7.bClick = false;
                    f7.ShowGraph(strDTYPE_CODE, strANAY_VAR, strGROUP_VAR, strSECT_START, strSECT_WIDTH, strSECT_NUM,
                                         strSECT_MIN, strSECT_MAX, strSECT_CNT, strSECT_STYPE, strCAPTION,
                                         strSUBCAPTION, strFILTER_ITEM);
                    break;

                case "08":

                    Box_Graph_Sel_Val f8 = new Box_Graph_Sel_Val(this);
                    f8.bClick = false;
                    f8.ShowGraph(strDTYPE_CODE, strANAY_VAR, strGROUP_VAR, strCAPTION, strSUBCAPTION, strFILTER_ITEM);
                    break;

                case "09":

                    Line_Graph_Sel_Val f9 = new Line_Graph_Sel_Val(this);
                    f9.bClick = false;
                    f9.ShowGraph(strDTYPE_CODE, strANAY_VAR, strSTIC_VAR, strLINE_VAR, strROW_VAR, strCOL_VAR, strCAPTION, strSUBCAPTION, strFILTER_ITEM);
                    break;

                case "10":

                    Scatter_Graph_Sel_Val f10 = new Scatter_Graph_Sel_Val(this);
                    f10.bClick = false;
                    f10.ShowGraph(strDTYPE_CODE, strROW_VAR, strCOL_VAR, strCAPTION, strSUBCAPTION, strFILTER_ITEM);
                    break;

                case "11":

                    Bubble_Graph_Sel_Val f11 = new Bubble_Graph_Sel_Val(this);
                    f11.bClick = false;
                    f11.ShowGraph(strDTYPE_CODE, strANAY_VAR, strGROUP_VAR, strCAPTION, strSUBCAPTION, strFILTER_ITEM);
                    break;
            }
        }


        #endregion

        #region 툴바 클릭 이벤트


        /// <summary>
        /// Handles the save button. It validates, shows frm_Save, and then writes either a .tong
        /// archive or an .xlsx file. Any failed check returns without writing anything.
        /// </summary>
        private void toolStripSaveFile_Click(object sender, System.EventArgs e)
        {
            // The flag is cleared first so that a true value after DataCheck can only come from
            // this check.
            DataCheckfail = false;
            DataCheck();
            if (DataCheckfail == true) { }
            else
            {
                if (NamedColumnCount == 0)//저장할 변수명이 없습니다.
                    MessageBoxShow("저장하기", "저장할 변수명이 없습니다.");
                else if (DataCellCount == 0)//저장할 데이터가 없습니다.
                    MessageBoxShow("저장하기", "저장할 데이터가 없습니다.");
                else
                {
                    frm_Save save_Save = new frm_Save();
                    save_Save.ShowDialog();
                    // Job_Stat false means the dialog ended without a confirmed save, so nothing
                    // is written.
                    if (save_Save.Job_Stat == true)
                    {
                        if (save_Save.SaveType == 0)  //tong 파일 저장
                        {
                            string TONG = save_Save.sPath + @"\" + save_Save.sFile + ".tong";


                            string[] pathParts;
                            if (TONG != null)
                            {
                                // The path is split on backslashes so the check below matches
                                // whole folder names only. For example, a folder called "예제파일2" is
                                // allowed, while any folder named exactly "예제파일" anywhere in the
                                // path is refused.
                                pathParts = TONG.Split('\\');
                            }
                            else
                            {
                                return;
                            }

                            for (int i = 0; i < pathParts.Count(); i++)
                            {
                                if (pathParts[i].Equals("예제파일"))
                                {
                                    MessageBox.Show("예제파일 폴더에는 저장할 수 없습니다.");
                                    return;
                                }
                            }
                            string fileName = TONG.Substring(TONG.LastIndexOf(@"\") + 1);
                            String FullPath = Application.StartupPath + @"\Temp\";

                            //파일이 사용중인지단하여 접근가능하면 기존파일을 삭제시키는 작업수행
                            IsAccessAble(FullPath + "data.txt");
                            IsAccessAble(FullPath + "param.txt");
                            IsAccessAble(FullPath + "paramsetting.txt");
                            IsAccessAble(FullPath + "document.xml");
                            IsAccessAble(FullPath + "graph.xml");

                            // Every file in Temp is removed, not only the five named above, so the
                            // archive holds only what SaveFile writes next. Deleting a file
                            // another process has open throws an IOException here.
                            DirectoryInfo dir = new DirectoryInfo(FullPath);

                            foreach (FileInfo file in dir.GetFiles()) //temp폴더에 있는 파일 전부다 없앰.
                            {
                                file.Delete();
                            }

                            // Each file holds one part of the project, in the format its LoadFile
                            // case reads: data cells, variable rows, the document body, value
                            // labels with colours, and graph settings.
                            SaveFile(FullPath + "data.txt", 1);
                            SaveFile(FullPath + "param.txt", 2);
                            SaveFile(FullPath + "document.xml", 3);
                            SaveFile(FullPath + "paramsetting.txt", 4);
                            SaveFile(FullPath + "graph.xml", 5);
                         

                            DirectoryInfo dirInfo = new DirectoryInfo(FullPath);
                            FileInfo[] tempFiles = dirInfo.GetFiles();
                            // The archive's file list is kept in the shared files field, read back
                            // from the folder rather than taken from the five names above.
                            files = new string[tempFiles.Length];
                            for (int i = 0; i < tempFiles.Length; i++)
                            {
                                files[i] = tempFiles[i].FullName;
                            }

                            //실제로 압축하는 모습
                            Byte[] encodedBytes = null; //바이너리로 받아주는 변수

                            string entryPath = null;


                            using (var zip = new ZipFile())
                            {
                                foreach (string file in files)
                                {
                                    // The name's bytes in the system default code page are read
                                    // back as IBM437 text. DotNetZip encodes entry names as IBM437
                                    // by default, so the stored bytes end up as the default code
                                    // page bytes of the original name.
                                    encodedBytes = System.Text.Encoding.Default.GetBytes(file); //바이너리로 file 파일을 decodedBytes 형식으로 변환해서 decodedBytes 형식으로 전달.
                                    entryPath = System.Text.Encoding.GetEncoding("IBM437").GetString(encodedBytes); // decodedBytes 형식으로 file 파일을 "IBM" 타입으로 변환해서 저장.

                                    // Path.GetFileName drops the folders, so every entry sits at
                                    // the root of the archive. The contents are read straight from
                                    // the Temp file.
                                    zip.AddEntry(Path.GetFileName(entryPath), File.ReadAllBytes(file));
                                }
                                // An existing archive at this path is replaced.
                                zip.Save(TONG);
                            }

                        }
                        else    //Excel 파일저장 
                        {
                            ExcelSave(save_Save);
                        }
                    }
                    else
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 자료창을 save에서 고른 폴더와 파일명의 .xlsx로 저장
        /// </summary>
        private void ExcelSave(frm_Save save)
        {
            // Only the data grid control is written here. Variables, value labels, the document
            // and graphs are not part of the .xlsx file.
            rgc_Data.Save(save.sPath + "\\" + save.sFile + ".xlsx", unvell.ReoGrid.IO.FileFormat.Excel2007);
        }

        /// <summary>
        /// Writes one part of the project to filename, in the text or XML format that the matching
        /// LoadFile case parses. Gubun 1 is data, 2 is variables, 3 is the document, 4 is value
        /// labels and 5 is graphs. Any other Gubun writes nothing and does not create the file.
        /// </summary>
        private void SaveFile(string filename, int Gubun)
        {
            switch (Gubun)
            {
                case 1: //Data 값
                    using (StreamWriter wstrData = File.CreateText(filename))
                    {
                        Worksheet wsDate = rgc_Data.CurrentWorksheet;

                        // Both values are counts, not indexes: one more than the last used row and
                        // column of the data sheet, or 0 for an empty sheet, which writes an empty
                        // file.
                        int LastRow = MaxRow();
                        int LastColumn = MaxColumn();

                        // Columns are the outer loop and row 0 is skipped, because the header row
                        // is rebuilt from the variable file on load. Worked example: the value 7
                        // in row 3, column 2 is written as "[2,3,7]". An empty cell is written as
                        // "[2,3,]" and is skipped when loaded.
                        for (int i = 0; i < LastColumn; i++)
                        {
                            for (int j = 1; j < LastRow; j++)
                            {
                                if (wsDate.Cells[j, i].Data != null)
                                {
                                    string stof = "[" + i + "," + j + "," + wsDate.Cells[j, i].Data.ToString() + "]";
                                    wstrData.WriteLine(stof);
                                }
                                else
                                {
                                    string stof = "[" + i + "," + j + "," + "]";
                                    wstrData.WriteLine(stof);
                                }


                            }

                        }
                        wstrData.Close();

                    }
                    break;

                case 2: //Variable&value 값

                    #region Variable, Value

                    using (StreamWriter wstrVariable = File.CreateText(filename))
                    {
                        Worksheet wsV = rgc_Variable.CurrentWorksheet;
                        // LastRow ends up as one more than the last variable-sheet row holding any
                        // cell, using the same bottom-up scan as MaxRow but on the variable sheet.
                        int LastRow = 0;
                        bool bStop = false;
                        for (int i = wsV.RowCount; i > 0; i--)
                        {
                            for (int j = 0; j < wsV.ColumnCount; j++)
                            {
                                if (wsV.Cells[i - 1, j].Data != null)
                                {

                                    LastRow = i;
                                    bStop = true;
                                    break;
                                }
                            }
                            if (bStop == true)
                            {
                                break;
                            }
                        }
                        for (int i = 0; i < LastRow; i++)
                        {
                            string stof = "[" + i + ",";
                            for (int j = 0; j < wsV.ColumnCount; j++)
                            {
                                // Column 1 holds the "value:label" text, which is saved with
                                // colours in the paramsetting file instead. Leaving it out keeps
                                // the fields aligned with the order case 1 of LoadFile expects:
                                // name, then columns 2, 3 and 4.
                                if (j == 1)
                                {
                                    //value
                                }
                                else
                                {
                                    // An empty cell adds only a comma, so its field stays in
                                    // place. Worked example with five columns: "age", labels, "x",
                                    // empty, "y" gives "[0,age,x,,y]". A row whose last cell is
                                    // empty ends with a comma and no "]", which the loader accepts
                                    // because it strips brackets anyway.
                                    if (wsV.Cells[i, j].Data == null)
                                    {
                                        stof = stof + ",";
                                    }
                                    else
                                    {
                                        if (j == wsV.ColumnCount - 1)
                                        {
                                            if (wsV.Cells[i, j].Data == null)
                                            {
                                                stof = stof + "]";
                                            }
                                            else
                                            {
                                                stof = stof + wsV.Cells[i, j].Data.ToString() + "]";
                                            }

                                        }
                                        else
                                        {
                                            stof = stof + wsV.Cells[i, j].Data.ToString() + ",";
                                        }

                                    }
                                }

                            }
                            wstrVariable.WriteLine(stof);
                        }

                        wstrVariable.Close();

                    }

                    #endregion

                    break;

                case 3: // document
                    {
                        // The body HTML is HTML-encoded before writing. LoadFile decodes it again,
                        // so the file holds escaped text rather than raw markup.
                        string Encodestring = HttpUtility.HtmlEncode(Edt_Dcument.BodyHtml);
                        if (Encodestring != null)
                        {
                            using (StreamWriter wstrDocument = File.CreateText(filename))
                            {
                                wstrDocument.Write(Encodestring);
                                wstrDocument.Flush();
                                wstrDocument.Close();
                                wstrDocument.Dispose();
                            }
                        }
                    }
                    break;

                case 4:

                    using (StreamWriter bstrParamSetting = File.CreateText(filename))
                    {
                        int LastRow = MaxRow();
                        int LastColumn = MaxColumn();
                        // The array has LastRow slots, but only slots 1 and up are filled for each
                        // column. Slot 0 stays null, and the default sort puts that null first.
                        string[] columndata = new string[LastRow];
                        Worksheet wsdate = rgc_Data.CurrentWorksheet;
                        Worksheet wsV = rgc_Variable.CurrentWorksheet;
                        // Twelve colours are handed out in turn. The colour for value number vname
                        // of column i is index (i + vname) mod 12.
                        string[] arrColor = new string[]{"#F79646", "#4F81BD", "#C0504D", "#9BBB59", "#8064A2", "#4BACC6", "#CC7B38", "#40699C", "#9E413E", "#7F9A48", "#695185", "#3C8DA3"};

                        for (int i = 0; i < LastColumn; i++)
                        {                        
                            for (int j = 1; j < LastRow; j++)
                            {
                                if (wsdate.Cells[j, i].Data == null)
                                {
                                    columndata[j] = "";
                                }
                                else
                                {
                                    columndata[j] = wsdate.Cells[j, i].Data.ToString();
                                }
                            
                            }
                            
                            // After sorting, equal values sit next to each other, so comparing
                            // each slot with the one before it lists each distinct value once.
                            // Worked example: the cells "2", "1", "2" and "" give [null, "", "1",
                            // "2", "2"], from which "", "1" and "2" are listed. Slot 1 always
                            // differs from the null in slot 0, so the smallest value is always
                            // listed.
                            Array.Sort(columndata);
                            int valuecount = 0;
                            List<string> list_valueNames = new List<string>();
                            
                            for (int k = 1; k < columndata.Count(); k++)
                            {
                                if (!columndata[k].Equals(columndata[k - 1]))
                                {
                                    valuecount = valuecount + 1;
                                    list_valueNames.Add(columndata[k]);
                                }
                            }

                            List<Int32> list_deleteNumbers = new List<Int32>();
                            // The names are distinct and "" sorts first, so at most one entry, the
                            // first, is empty. Removing by the collected index therefore takes out
                            // only that entry.
                            for (int co = 0; co < list_valueNames.Count; co++)
                            {
                                if (list_valueNames[co].Equals(""))
                                {
                                    list_deleteNumbers.Add(co);
                                    continue;
                                }
                            }
                            for (int del = 0; del < list_deleteNumbers.Count; del++)
                            {
                                list_valueNames.RemoveAt(list_deleteNumbers[del]);
                            }
                            
                            for (int vname = 0; vname < list_valueNames.Count; vname++)
                            {
                                string stof = string.Empty;
                                {
                                    // For a column with no header, the values write nothing.
                                    if (wsdate.Cells[0, i].Data == null)
		                            {
			                            continue; 
		                            }
                                    // When column i has label text such as "1:male/2:female", each
                                    // piece is split on ':' and the one whose value matches gives
                                    // the label. A value with no matching piece leaves stof empty,
                                    // which writes an empty line that LoadFile skips. A piece
                                    // without ':' makes value[1] throw IndexOutOfRangeException.
                                    if (wsV.Cells[i, 1].Data != null && wsV.Cells[i, 1].Data != "")
                                    {
                                        string[] strvaluenames = wsV.Cells[i, 1].Data.ToString().Split('/');
                                        for (int va = 0; va < strvaluenames.Count(); va++)
                                        {
                                            string[] value=strvaluenames[va].Split(':');
                                            if (list_valueNames[vname].Equals(value[0]))
                                            {
                                                stof = "[";
                                                // Worked example: value "2" in column 1 with
                                                // "1:male/2:female" is the second name (vname 1), so
                                                // it writes "[1,2,female,#C0504D]" using colour
                                                // index 2.
                                                stof = stof + i.ToString() + "," + list_valueNames[vname] + "," + value[1] + "," + arrColor[(i + vname) % 12] + "]";
                                            }
                                        }
                                   

                                    }
                                    else
                                    {
                                        // Without labels, the value is written with an empty label
                                        // field, for example "[0,3,,#F79646]". The loader reads
                                        // the colour but skips the line because the label is
                                        // empty. Both branches pick the same colour as (i + vname)
                                        // mod 12.
                                        if (i + vname > 11)
                                        {
                                            stof = "[";
                                            stof = stof + i.ToString() + "," + list_valueNames[vname] + ",," + arrColor[(i + vname) % 12] + "]";
                                        }
                                        else
                                        {
                                            stof = "[";
                                            stof = stof + i.ToString() + "," + list_valueNames[vname] + ",," + arrColor[i + vname] + "]";
                                        }
                                    }


                                }
                                
                                bstrParamSetting.WriteLine(stof);
                            }

                        }
                        bstrParamSetting.Close();
                    }

                    break;

                case 5: //그래프 정보 생성 
                    string strXml = string.Empty;
                    
                    // Element names and order must match what LoadFile reads. Index k of
                    // listGraphs[i] feeds the k-th element after GRAPH_SN, so each entry needs at
                    // least 19 items. GRAPH_SN is just the position i. The caption, subcaption and
                    // filter texts are escaped, so '&' or '<' in them keep the XML well-formed.
                    strXml = "<GRAPHLIST>\r\n";          

                    // GRAPH_SN is just the position i, so graph numbers are always 0, 1, 2 and so
                    // on in list order, whatever values were stored before.
                    for (int i = 0; i < listGraphs.Count;  i++)
                    {
                      
                        strXml = strXml + "<GRAPH>\r\n";
                        strXml = strXml + "<GRAPH_SN>" + i + "</GRAPH_SN>\r\n";
                        strXml = strXml + "<GRAPH_TYPE_CODE>" + listGraphs[i][0] + "</GRAPH_TYPE_CODE>\r\n";
                        strXml = strXml + "<GRAPH_DTYPE_CODE>" + listGraphs[i][1] + "</GRAPH_DTYPE_CODE>\r\n" ;
                        strXml = strXml + "<ANAY_VAR>" + listGraphs[i][2] + "</ANAY_VAR>\r\n";
                        strXml = strXml + "<GROUP_VAR>" + listGraphs[i][3] + "</GROUP_VAR>\r\n";
                        strXml = strXml + "<STICK_VAR>" + listGraphs[i][4] + "</STICK_VAR>\r\n";
                        strXml = strXml + "<LINE_VAR>" + listGraphs[i][5] + "</LINE_VAR>\r\n";
                        strXml = strXml + "<ROW_VAR>" + listGraphs[i][6] + "</ROW_VAR>\r\n";
                        strXml = strXml + "<COL_VAR>" + listGraphs[i][7] + "</COL_VAR>\r\n";
                        strXml = strXml + "<COMB_AT>" + listGraphs[i][8] + "</COMB_AT>\r\n";
                        strXml = strXml + "<SECT_START>" + listGraphs[i][9] + "</SECT_START>\r\n";
                        strXml = strXml + "<SECT_WIDTH>" + listGraphs[i][10] + "</SECT_WIDTH>\r\n";
                        strXml = strXml + "<SECT_NUM>" + listGraphs[i][11] + "</SECT_NUM>\r\n";
                        strXml = strXml + "<SECT_MIN>" + listGraphs[i][12] + "</SECT_MIN>\r\n";
                        strXml = strXml + "<SECT_MAX>" + listGraphs[i][13] + "</SECT_MAX>\r\n";
                        strXml = strXml + "<SECT_CNT>" + listGraphs[i][14] + "</SECT_CNT>\r\n";
                        strXml = strXml + "<SECT_STYPE>" + listGraphs[i][15] + "</SECT_STYPE>\r\n";
                        strXml = strXml + "<CAPTION>" + System.Security.SecurityElement.Escape(listGraphs[i][16]) + "</CAPTION>\r\n";
                        strXml = strXml + "<SUBCAPTION>" + System.Security.SecurityElement.Escape(listGraphs[i][17]) + "</SUBCAPTION>\r\n";
                        strXml = strXml + "<FILTER_ITEM>" + System.Security.SecurityElement.Escape(listGraphs[i][18]) + "</FILTER_ITEM>\r\n";
                        strXml = strXml + "</GRAPH>\r\n";
                    }

                    strXml = strXml + "</GRAPHLIST>";
                
                    // The whole XML document is built in memory first and written in one call.
                    // File.CreateText replaces any existing file.
                    using (StreamWriter bstrGraphSetting = File.CreateText(filename))
                    {
                        bstrGraphSetting.Write(strXml);
                        bstrGraphSetting.Flush();
                        bstrGraphSetting.Close();
                    }
                    break;

                default:


                    break;
            }
        }

        #endregion

        /// <summary>
        /// Builds an element with no prefix or namespace. The text is set as InnerXml, so it is
        /// parsed as markup and must be well-formed, or an XmlException is thrown.
        /// </summary>
        XmlNode CreateNode(XmlDocument xmlDoc, String name, String innerXml)
        {
            XmlNode node = xmlDoc.CreateElement(string.Empty, name, string.Empty);
            node.InnerXml = innerXml;
            return node;
        }

        /// <summary>
        /// Returns "" for both null and the empty string, and any other text unchanged, so callers
        /// never get null back.
        /// </summary>
        private string CheckNullorEmpty(string p)
        {
            if (string.IsNullOrEmpty(p)) // 데이터가 없는곳은 "" 반환
            {
                p = "";
            }

            return p;
        }

        /// <summary>
        /// Scans the data sheet from the bottom row upward and returns one more than the index of
        /// the first row found with any non-null cell. Worked example: data in rows 0 to 4 returns
        /// 5. An empty sheet returns 0. It may visit every cell.
        /// </summary>
        private int MaxRow()
        {
            int LastRow = 0;
            bool bStop = false;
            Worksheet wsData = rgc_Data.CurrentWorksheet;

            for (int i = wsData.RowCount; i > 0; i--)
            {
                for (int j = 0; j < wsData.ColumnCount; j++)
                {
                    if (wsData.Cells[i - 1, j].Data != null)
                    {
                        LastRow = i;
                        bStop = true;
                        break;
                    }
                }
                if (bStop == true)
                {
                    break;
                }
            }

            return LastRow;
        }
        /// <summary>
        /// Scans columns from right to left, looking only at rows below MaxRow, and returns one
        /// more than the index of the rightmost column holding data, or 0 for an empty sheet. For
        /// example, data ending in column 6 returns 7. MaxRow is called again on every call.
        /// </summary>
        private int MaxColumn()
        {
            int LastColumn = 0;
            int LastRow = MaxRow();
            bool bStop = false;

            Worksheet wsData = rgc_Data.CurrentWorksheet;
            for (int i = wsData.ColumnCount; i > 0; i--)
            {
                for (int j = 0; j < LastRow; j++)
                {
                    if (wsData.Cells[j, i - 1].Data != null)
                    {

                        LastColumn = i;
                        bStop = true;
                        break;
                    }
                }
                if (bStop == true)
                {
                    break;
                }
            }

            return LastColumn;
        }



    }
}
