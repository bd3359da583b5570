/*
 * Builds a new numeric column in the data worksheet from a formula the user assembles on a
 * calculator form. initCombo fills the two combos from frmmain's data sheet and variable sheet,
 * whose row i describes data column i; button tags and variable picks append text to txtCal.
 * btnOK_Click substitutes each row's cell values for the formula's V-number references and passes
 * the text to CalcArithmeticExpression. That method tokenizes it into strings and nested lists,
 * collapses those through CapProc and CapCalc, evaluates calls through CalcMath and reduces
 * operators through CalcByLevel. Values move between stages as double.ToString() text, and a
 * detected failure yields "ERROR", which is stored like a result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using unvell.ReoGrid;
using System.Collections.Generic;
using System.Resources;

namespace Tongrami.Conversion
{
    /// <summary>
    /// Section_ValCal에 대한 요약 설명입니다.
    /// </summary>
    public class Section_ValCal : System.Windows.Forms.Form
    {
        #region ******* 컨트롤변수 선언부 *******
        /// <summary>
        /// Source list of variables whose type is not "문자형", labelled "V{n}:{header}". Picking one
        /// appends only its "V{n}" part to txtCal.
        /// </summary>
        private System.Windows.Forms.ComboBox cboSelVal;
        /// <summary>
        /// Target list: the data columns whose header cell is empty, labelled "V{n}:V{n}". The
        /// chosen entry decides which column btnOK_Click fills.
        /// </summary>
        private System.Windows.Forms.ComboBox cboNewVal;
        /// <summary>
        /// Formula text built from button tags and variable picks. btnOK_Click copies it once per
        /// row and replaces its V-number references with that row's cell values.
        /// </summary>
        private System.Windows.Forms.TextBox txtCal;
        /// <summary>
        /// Name written into row 0 of the target column and into column 0 of the matching
        /// variable-sheet row.
        /// </summary>
        private System.Windows.Forms.TextBox txtNewValName;

        // Form Control
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Closes the form without writing to either worksheet.
        /// </summary>
        private System.Windows.Forms.Button btnClose;

        //계산기 나머지 컨트롤
        private System.Windows.Forms.Button btnNum0;
        /// <summary>
        /// Each calculator button stores its text in Tag, and btn_Click appends that tag to txtCal;
        /// the digit buttons append "0" to "9".
        /// </summary>
        private System.Windows.Forms.Button btnNum1;
        private System.Windows.Forms.Button btnNum2;
        private System.Windows.Forms.Button btnNum3;
        private System.Windows.Forms.Button btnNum4;
        private System.Windows.Forms.Button btnNum5;
        private System.Windows.Forms.Button btnNum6;
        private System.Windows.Forms.Button btnNum7;
        private System.Windows.Forms.Button btnNum8;
        private System.Windows.Forms.Button btnNum9;
        /// <summary>
        /// The operator buttons append +, -, *, / and ^, the five binary operators that
        /// CalcArithmeticExpression and CalcByLevel recognise.
        /// </summary>
        private System.Windows.Forms.Button btnPlus;
        private System.Windows.Forms.Button btnMinus;
        private System.Windows.Forms.Button btnMul;
        private System.Windows.Forms.Button btnDiv;
        /// <summary>
        /// Appends "."; numbers with a point pass CheckNumber and double.TryParse but not
        /// CheckColNumber, which accepts digits only.
        /// </summary>
        private System.Windows.Forms.Button btnDecimalPoint;
        /// <summary>
        /// Appends "^", which CalcByLevel reduces before any other operator.
        /// </summary>
        private System.Windows.Forms.Button btnCaret;
        /// <summary>
        /// Function buttons append upper-case names (ABS, SQRT, EXP, LOG, LOG10, POW, SIN, COS,
        /// TAN) with no parenthesis. The formula is lowered before evaluation, and none of these
        /// names contains an upper-case V, so splitting on 'V' finds only column references.
        /// </summary>
        private System.Windows.Forms.Button btnABS;
        private System.Windows.Forms.Button btnSQRT;
        private System.Windows.Forms.Button btnEXP;
        private System.Windows.Forms.Button btnLOG;
        private System.Windows.Forms.Button btnLOG10;
        /// <summary>
        /// POW takes two arguments separated by the comma button; the evaluator splits them at the
        /// comma.
        /// </summary>
        private System.Windows.Forms.Button btnPOW;
        /// <summary>
        /// SIN, COS and TAN pass their argument to Math.Sin, Math.Cos and Math.Tan, which work in
        /// radians.
        /// </summary>
        private System.Windows.Forms.Button btnSIN;
        private System.Windows.Forms.Button btnCOS;
        private System.Windows.Forms.Button btnTAN;
        /// <summary>
        /// Parentheses group a sub-expression, which the evaluator parses into a nested list and
        /// reduces before the operators around it.
        /// </summary>
        private System.Windows.Forms.Button btnOpenbrace;
        private System.Windows.Forms.Button btnClosebrace;
        /// <summary>
        /// Appends ","; the tokenizer keeps the comma attached to the argument after it, so
        /// pow(2,3) yields the items "2" and ",3".
        /// </summary>
        private System.Windows.Forms.Button btnComma;
        #endregion ******* 컨트롤변수 선언부 *******

        #region ******* 변수 선언부 *******
        /// <summary>
        /// Main window that supplies both worksheets and the message box. Only the constructor
        /// taking frm_Main sets it; the parameterless constructor leaves it null.
        /// </summary>
        private frm_Main frmmain = null;
        /// <summary>
        /// Holds the tag of the most recent calculator button click.
        /// </summary>
        private string strLastTag = string.Empty;

        #endregion ******* 변수 선언부 *******
       
        /// <summary>
        /// Designer container; Dispose disposes it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region ******* 기본 펑션 *******
        public Section_ValCal()
        {
            // Builds the controls only: frmmain stays null and both combos stay empty.
            InitializeComponent();
        }
        public Section_ValCal(frm_Main main)
        {
            // The controls must exist before txtCal is cleared and initCombo fills the combos from
            // frmmain's worksheets.
            InitializeComponent();
            frmmain = main;
            txtCal.Text = "";           
            // Must run after frmmain is set, because it reads both of frmmain's current
            // worksheets.
            initCombo();
        }

        /// <summary>
        /// Fills the target and source combos from the two worksheets. Data column i and
        /// variable-sheet row i describe the same variable, so the label V{i+1} names both. A data
        /// column with an empty header becomes a target; a variable-sheet row whose column 4 holds
        /// a type other than "문자형" becomes a source, labelled with the header of the matching data
        /// column.
        /// </summary>
        private void initCombo()
        {
            Worksheet Sheet = frmmain.rgc_Data.CurrentWorksheet;
            Worksheet vSheet = frmmain.rgc_Variable.CurrentWorksheet;

            int nContentCnt = 0;//Context 수

            // Placeholder at index 0 of both lists. btnOK_Click rejects "선택" as a target, and
            // cboSelVal_SelectedIndexChanged ignores index 0.
            cboNewVal.Items.Add("선택");
            cboSelVal.Items.Add("선택");

            // Example: with headers in columns 0 and 1 and a blank header in column 2, cboNewVal
            // receives "V3:V3".
            for (int i = 0; i < Sheet.ColumnCount; i++)
            {
                if (Sheet.Cells[0, i].Data != null)
                {
                    nContentCnt++;
                }
                else
                {
                    string sLabel = "V" +(i+1).ToString() + ":" + "V" + (i+1).ToString();
                    cboNewVal.Items.Add(sLabel);
                }                
            }

            // Row i of the variable sheet is paired with data column i, so the label reads the
            // header from row 0, column i, of the data sheet.
            for (int i = 0; i < vSheet.RowCount; i++)
            {
                if (vSheet.Cells[i, 4].Data != null)
                {
                    // Rows whose type cell reads "문자형" are left out, and so are rows whose type
                    // cell is empty.
                    if (vSheet.Cells[i, 4].Data.ToString() != "문자형")
                    {
                        string vValComb = "V" + (i+1).ToString() + ":" + Sheet.Cells[0, i].Data.ToString();
                        cboSelVal.Items.Add(vValComb);
                    }
                }
            }

            // Setting index 0 raises cboSelVal_SelectedIndexChanged, which returns at once for the
            // placeholder, so txtCal stays empty.
            cboNewVal.SelectedIndex = 0;
            cboSelVal.SelectedIndex = 0;
        }
        #endregion ******* 기본 펑션 *******

        //TAG 계산식
        private void btn_Click(object sender, System.EventArgs e)
        {
            // Shared MouseClick handler of every calculator button. The tag is appended to the end
            // of txtCal whatever the caret position, so pressing LOG, (, 2 and ) gives "LOG(2)".
            Button btnKey = (Button)sender;
            strLastTag = btnKey.Tag.ToString();

            txtCal.Text += strLastTag;
        }
      
        //정보주입
        //计算
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Checks the target, formula and name, then fills the target column row by row. It
            // lists the formula's column references, substitutes each row's cell values into a
            // fresh copy of txtCal.Text, evaluates that copy and stores the result text. Finally
            // it writes the new name into the data header and the variable sheet and sets the type
            // "연속형". Each failed check shows a message and returns with the form still open.
            if (cboNewVal.Text == "선택" || cboNewVal.Text == "")
            {
                frmmain.MessageBoxShow("변수계산", "새변수를 선택해야 합니다.");
                return;
            }
            if (txtCal.Text == "")
            {
                frmmain.MessageBoxShow("변수계산", "연관식은 입력해야 합니다.");
                return;
            }
            if (txtNewValName.Text == "")
            {
                frmmain.MessageBoxShow("변수계산", "새변수명을 작성해주세요.");
                return;
            }

            Worksheet sheet = frmmain.rgc_Data.CurrentWorksheet;
            Worksheet vSheet = frmmain.rgc_Variable.CurrentWorksheet;
            // strTxtCal is used only to find references; the substitution further down works on
            // the full txtCal.Text.
            string strTxtCal = txtCal.Text;

            //2023-08-16 수식에 지표값 추가
            //signal인경우 즉, Ov, V1로 시작하지 않는 경우
            if (strTxtCal.Substring(0, 1) != "V")
            {
                //계산식에 Ov, V1이 포함되는 경우
                if (strTxtCal.IndexOf("V") == -1)
                {
                    //cr_val, ol_val을 인지 못하여 임시로 값 제거 처리
                    strTxtCal = "";
                }
                else
                {
                    //V1이 나온 index부터 substring 처리
                    strTxtCal = strTxtCal.Substring(strTxtCal.IndexOf("V"));
                }
            }

            // Text before the first V was dropped because a leading digit there would be read as a
            // reference: in "2*V3" the piece "2*" would yield V2. With the prefix gone, "2*V3"
            // becomes "V3", splits into "" and "3", and yields the entries "" and "V3". A formula
            // without any V becomes "" and yields no reference.
            string[] sAry = strTxtCal.Split(new char[] { 'V' });
            string str = string.Empty;
            // Receives "V{n}" for each reference in formula order, plus "" for empty pieces; a
            // reference used twice appears twice.
            List<string> ListExpVal = new List<string>(sAry.Count());

            //숫자와 operator 두가지 경우를 체크 하여 List에 콘텐츠번호 담기
            for (int i = 0; i < sAry.Count(); i++)
            {
                // An empty piece, such as the one before a leading V, adds "", which the later
                // loops skip.
                if (sAry[i] == "")
                {
                    ListExpVal.Add("");
                    continue;
                }

                // Each segment after a "V" starts with the column number, and all its leading
                // digits are taken: "12*2" yields V12, "100*2" V100 and "1+" yields V1. A segment
                // that starts with none adds no entry, so ListExpVal does not line up index for
                // index with sAry.
                string sColNum = new string(sAry[i].TakeWhile(c => CheckColNumber(c.ToString())).ToArray());
                // A reference of two or more digits is kept whole and its number is compared with
                // the sheet's column count. Example: with 20 columns, V25 stops with the range
                // message before any cell is written.
                if(sColNum.Length > 1)
                {
                    ListExpVal.Add("V" + sColNum);

                    //계산식에 number 참조가 있을때 범위체크
                    int nColNum = 0;
                    int.TryParse(sColNum, out nColNum);
                    //원본 DEFINITION Column Count가 계산식에서 참조하고자하는 Column Count 보다 크지 않았을때
                    if (nColNum > sheet.ColumnCount)
                    {
                        frmmain.MessageBoxShow("변수계산", "계산식에 포함된 열이 범위를 초과하였습니다.");
                        return;
                    }
                }
                else if(CheckColNumber(sAry[i].Substring(0, 1)))
                {
                    ListExpVal.Add("V" + sAry[i].Substring(0, 1));
                }
            }

            int nNewValCol = 0;
            // The target label "V7:V7" gives "V7", then 7, then the zero-based column 6.
            string[] argsNewVal = cboNewVal.Text.Split(':');
            int.TryParse(argsNewVal[0].Replace("V", ""), out nNewValCol);
            nNewValCol -= 1;

            //row만큼 loop
            int nColRefCnt = 0;
            // Counts the real references. Zero means a constant formula such as "3+4", which gives
            // every row the same value.
            for (int i = 0; i < ListExpVal.Count; i++)
            {
                if (ListExpVal[i].Trim() == "")
                    continue;
                nColRefCnt++;
            }
            int nSheetRowCnt = sheet.RowCount;
            // For a constant formula the row range is cut to the data's extent. The first column
            // that has a header and a filled cell below row 0 sets nSheetRowCnt to its last filled
            // row plus one. Example: a header in column 0 and the last value in row 40 give 41, so
            // rows 1 to 40 are written. If no column qualifies, all rows of the sheet are used.
            if (nColRefCnt == 0)
            {
                for (int i = 0; i < sheet.ColumnCount; i++)
                {
                    if (sheet.Cells[0, i].Data != null)
                    {
                        int nLastRow = 0;
                        // The upward scan stops before row 0, so the header cell itself does not
                        // count as data.
                        for (int j = sheet.RowCount - 1; j > 0; j--)
                        {
                            if (sheet.Cells[j, i].Data != null)
                            {
                                nLastRow = j;
                                break;
                            }
                        }
                        if (nLastRow > 0)
                        {
                            nSheetRowCnt = nLastRow + 1;
                            break;
                        }
                    }
                }
            }
            // Row 0 holds the headers, so results start at row 1.
            for (int i = 1; i < nSheetRowCnt; i++)
            {
                //Content 명칭으로 구분된 수식을 숫자로 바꾸기 
                //2021-08-09 전압이 짧아서 제거(-짧음, +짧음)되는 문제 해결
                //PersonalRange 타입의 계산식과 같이 변수포인트로 수식을 날리면 문제 발생하는것으로 추측됨..
                str = txtCal.Text;
                // Each reference is replaced in turn within the same string. A reference to an
                // empty cell blanks str and ends the loop, so that row is skipped.
                for (int j = 0; j < ListExpVal.Count; j++)
                {
                    if (ListExpVal[j].Trim() == "")
                        continue;

                    int nCol = 0;
                    int.TryParse(ListExpVal[j].Replace("V", ""), out nCol);
                    // References are one-based: V1 reads column 0.
                    nCol--;
                    if (sheet.Cells[i, nCol].Data == null)
                    {
                        str = "";
                        break;
                    }
                    //+,- 는 maintree에서 다양한 LOGIC으로 체킹하고 있으므로 --, +- 뽑힐 수 있음
                    // ex ) VV9 -1 => V99+V1로 바꼈엇다면 V9+V1로 처리 될거임(현재 -, + 바로뒤 공백이면 계산식 에러 처리 해놨음!)
                    if (ListExpVal[j].Length == 3)//V4,V5 같이 뒤에 숫자가 없을떄
                    {
                        // A two-digit reference such as V12 is replaced everywhere with plain
                        // string replacement.
                        str = str.Replace(ListExpVal[j], sheet.Cells[i, nCol].Data.ToString());
                    }
                    else
                    {
                        // One-digit references need care because V1 is also the start of V12. A
                        // match is replaced only when the two characters after its V are not both
                        // digits; otherwise the search resumes one character later. Example with
                        // V1 = 5 and V12 = 7 in "V1+V12": the first match is followed by "1+" and
                        // becomes "5+V12"; the next is followed by "12" and is skipped, and the
                        // V12 entry later gives "5+7".
                        int nStart = 0;
                        while (true)
                        {
                            int nIdx = str.IndexOf(ListExpVal[j], nStart);
                            if (nIdx == -1)
                                break;

                            // With at least two characters after the V, the two-character
                            // look-ahead below can run. With only one, the reference ends the text
                            // and is replaced directly.
                            if (str.Substring(nIdx + 1).Length > 1)
                            {
                                if (CheckColNumber(str.Substring(nIdx + 1, 2)) == false)
                                {
                                    //ex)V12 의 숫자 2로 처리될 때
                                    if (nIdx == 0)
                                    {
                                        // The V and its one digit, two characters, are replaced by
                                        // the cell's text. nStart is left unchanged, so the next
                                        // search starts from the same place.
                                        str = sheet.Cells[i, nCol].Data.ToString() + str.Substring(nIdx + 2);
                                    }
                                    else//V1,V12 구분처리 // 앞 , 뒤에 있는거 인식 안해줌
                                    {
                                        str = str.Substring(0, nIdx) + sheet.Cells[i, nCol].Data.ToString() + str.Substring(nIdx + 2);
                                    }
                                }
                                else
                                {
                                    // The next two characters are digits, so this is a longer
                                    // reference such as V12; the search moves past this V.
                                    nStart = nIdx + 1;
                                }
                            }
                            else
                            {
                                // A reference at the very end of the text, such as the V3 in
                                // "2*V3", is replaced outright.
                                str = str.Substring(0, nIdx) + sheet.Cells[i, nCol].Data.ToString() + str.Substring(nIdx + 2);
                            }
                        }
                    }
                }
               
                // sRtn becomes "ERROR" when evaluation fails, and that text is stored in the cell
                // like any result.
                string sRtn = null;
                if(!string.IsNullOrEmpty(str))
                {
                    // Lowered so the upper-case function tags match the lower-case names the
                    // evaluator looks for.
                    sRtn = CalcArithmeticExpression(str.ToLower());
                }
                else
                {                    
                    // A row with a missing input keeps whatever its target cell already holds.
                    continue;
                }              
             
                // Stores the evaluator's text, not a parsed number.
                sheet.Cells[i, nNewValCol].Data = sRtn;

            }
            // The header and variable-sheet entry are written after all rows, so a formula stopped
            // by the range check leaves both sheets unchanged.
            sheet.Cells[0, nNewValCol].Style.Bold = true;
            sheet.Cells[0, nNewValCol].Style.FontSize = 9;
            sheet.Cells[0, nNewValCol].Data = txtNewValName.Text;
            // Variable-sheet row nNewValCol pairs with data column nNewValCol, the same pairing
            // initCombo reads.
            vSheet.Cells[nNewValCol, 0].Style.Bold = true;
            vSheet.Cells[nNewValCol, 0].Style.FontSize = 9;
            vSheet.Cells[nNewValCol, 0].Data = txtNewValName.Text;
            // Any type other than "문자형" lets initCombo offer this variable as a source the next
            // time the form opens.
            vSheet.Cells[nNewValCol, 4].Data = "연속형";

            // Reached only after every check has passed.
            Close();
        }
        
        /// <summary>
        /// Appends the text before the colon of the picked label, such as "V3". Because
        /// SelectedIndexChanged fires only when the index changes, choosing the same entry twice in
        /// a row appends it once.
        /// </summary>
        private void cboSelVal_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string[] argsVal = cboSelVal.Text.Split(':');
            string sVal = argsVal[0];
            if (cboSelVal.SelectedIndex == 0)
            {
                return;
            }
            else
            {
                txtCal.Text += sVal;
            }
        }

        /// <summary>
        /// Closes without touching either worksheet.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #region 창입력내용의 판별
        /// <summary>
        /// Screens text before every numeric parse in CalcMath and CalcAdd2. Only characters are
        /// checked, so "1-2" passes here and then fails double.TryParse. The range between '/' and
        /// '&lt;' also takes ':' and ';'.
        /// </summary>
        private bool CheckNumber(string aString)
        {
            // Checks characters only, not their order: digits (the range just above '/' and below
            // '<'), '.' and '-' may appear anywhere, and 'E' with its '+' for the exponent form
            // (1E-05, 1E+15) in which double.ToString() passes results on. An empty string fails.
            if (aString == "")
                return false;

            char[] ch = aString.ToCharArray();
            for (int i = 0; i < ch.Length; i++)
            {
                if (ch[i] > '/' && ch[i] < '<')
                    continue;
                else if (ch[i] == '.')
                    continue;
                else if (ch[i] == '-')
                    continue;
                else if (ch[i] == 'E' || (ch[i] == '+' && i > 0 && ch[i - 1] == 'E'))
                    continue;
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts only characters after '/' and before '&lt;': the ten digits, ':' and ';'. No
        /// sign, point or exponent is allowed, so "12" passes while "1.5" and "-1" fail.
        /// btnOK_Click reads reference numbers with it, and the sign logic uses it to test whether
        /// a digit follows a + or -.
        /// </summary>
        private bool CheckColNumber(string aString)
        {
            if (aString == "")
                return false;

            char[] ch = aString.ToCharArray();
            for (int i = 0; i < ch.Length; i++)
            {
                if (ch[i] > '/' && ch[i] < '<')
                    continue;
                else
                    return false;
            }
            return true;
        }
        #endregion

        #region 계산 룰
        /// <summary>
        /// 계산식에서 계산 실행
        /// </summary>
        /// <param name="astrArithmeticExpression">계산식</param>
        /// <returns>계산 결과</returns>
        private string CalcArithmeticExpression(string astrArithmeticExpression)
        {
            // Evaluates a lower-case formula in three phases. A tokenizer first fills altCalTree
            // with strings (numbers, single operators) and nested lists for parenthesised groups
            // and function calls. Each nested list is then collapsed by CapCalc, and call strings
            // are evaluated by CalcMath. Last, CalcByLevel reduces ^, then / and *, then + and -,
            // and the single remaining item is the result. Example: "(1+2)*3" gives a group, "*"
            // and "3"; the group collapses to "3" and the product gives "9".
            string strRtn = "ERROR";
            astrArithmeticExpression = astrArithmeticExpression.Trim();
            // Blank input returns "ERROR" rather than zero.
            if (astrArithmeticExpression == "")
            {
                return strRtn;
            }
            astrArithmeticExpression = astrArithmeticExpression.ToLower();
            // sOp holds the current character and sItm the item being built. buAfterOp is true
            // right after an operator, so a + or - seen then is read as a sign.
            string sOp = "";
            string sItm = "";
            bool buAfterOp = false;

            //계산을 실행하는 트리
            List<object> altCalTree = new List<object>();

            ////계산식을 계산식트리에 담기
            for (int i = 0; i < astrArithmeticExpression.Length; )
            {
                sOp = astrArithmeticExpression.Substring(i, 1);

                // After another operator, only a + or - followed by a digit is allowed, and it
                // starts the next number as its sign: "5*-3" yields "5", "*" and "-3". Any other
                // operator in that spot, or a sign before a non-digit, fails.
                if (sOp == "+" || sOp == "-" || sOp == "/" || sOp == "*" || sOp == "^")
                {
                    if (buAfterOp)
                    {
                        if ((astrArithmeticExpression.Length) > i + 1 && (sOp == "+" || sOp == "-"))//계산식이 1자리 이상
                        {
                            string sVal = astrArithmeticExpression.Substring(i + 1, 1);
                            if (CheckColNumber(sVal))//계산식 다음 자릿수가 컬럼숫자이고 -,+일때 부호처리 
                            {
                                sItm = sOp;
                            }
                            else
                            {
                                return strRtn;
                            }
                        }
                        else
                        {
                            return strRtn;
                        }
                    }
                    else
                    {
                        // Otherwise the pending item is flushed first, so it lands ahead of the
                        // operator.
                        if (sItm != "")
                        {
                            altCalTree.Add(sItm);
                            sItm = "";
                        }
                        altCalTree.Add(sOp);
                    }
                    buAfterOp = true;
                }
                else if (sOp == "(")
                {
                    // Plain parenthesised group. The scan collects characters up to the matching
                    // close, counting nested opens, dropping spaces and advancing i so that it
                    // ends on the closing parenthesis; the increment at the end of the outer loop
                    // then steps past it.
                    sItm += "(";
                    if ((i + 1) >= astrArithmeticExpression.Length)
                    {
                        return strRtn;
                    }
                    string sSub = astrArithmeticExpression.Substring(i + 1);
                    i++;
                    int nParentesisCnt = 0;
                    for (int j = 0; j < sSub.Length; j++)
                    {
                        sOp = sSub.Substring(j, 1);
                        if (sOp == " ")
                        {
                            i++;
                            continue;
                        }
                        if (sOp == "(")
                        {
                            nParentesisCnt += 1;
                        }
                        else if (sOp == ")")
                        {
                            if (nParentesisCnt == 0)
                            {
                                sItm += ")";
                                break;
                            }
                            nParentesisCnt -= 1;
                        }
                        sItm += sOp;
                        i++;
                    }
                    // If the text ends before a closing parenthesis, the last character kept is
                    // not ')' and the formula fails: "(1+2" fails here.
                    if (sItm.Substring(sItm.Length - 1) != ")")
                    {
                        return strRtn;
                    }
                    // Element 0 of the nested list keeps the group's full text, parentheses
                    // included, and CapProc adds the parsed inside from element 1 on. Example:
                    // "(1+2)" gives "(1+2)", "1", "+" and "2".
                    List<object> altCal = new List<object>();

                    altCal.Add(sItm);
                    altCalTree.Add(altCal);
                    sItm = sItm.Substring(1, sItm.Length - 2);

                    if (CapProc(ref altCal, sItm) == false)
                    {
                        return strRtn;
                    }

                    sItm = "";
                    // A closed group counts as an operand, so a + or - right after it is an
                    // operator, not a sign.
                    buAfterOp = false;
                }
                else
                {
                    // Spaces are dropped and also clear buAfterOp.
                    if (sOp == " ")
                    {
                        i++;
                        buAfterOp = false;
                        continue;
                    }
                    else if (sOp == ",")
                    {
                        // A comma after an operator fails. Otherwise the comma flushes the pending
                        // item and starts the next one, so the second argument of pow(2,3) becomes
                        // ",3", and CapCalc later joins the arguments back into "pow(2,3)".
                        if (buAfterOp)
                        {
                            return strRtn;
                        }
                        else if (sItm != "")
                        {
                            altCalTree.Add(sItm);
                            sItm = "";
                        }
                        sItm = sOp;
                        buAfterOp = false;
                    }
                    else
                    {
                        if (buAfterOp)
                        {
                            // A + or - that was the first token is merged into this number. For
                            // "-3*2" the tree holds only "-" when '3' arrives, so the sign is
                            // moved into sItm and removed from the tree, giving "-3", "*" and "2".
                            // A leading "+" is simply dropped.
                            if (altCalTree.Count == 1)
                            {
                                string str = (string)altCalTree[altCalTree.Count - 1];
                                if (str == "-" || str == "+")
                                {
                                    if (str == "-")
                                    {
                                        sItm = "-" + sItm;
                                    }
                                    altCalTree[altCalTree.Count - 1] = ">";
                                    altCalTree.Remove(altCalTree[altCalTree.Count - 1]);
                                }
                            }
                        }
                        sItm += sOp;
                        buAfterOp = false;
                    }
                    // Once the letters read so far spell a function name, the text up to the next
                    // "(" is added to the name with spaces removed. That is how log10 is read:
                    // "log" matches first and the following "10(" completes "log10(". The argument
                    // is then collected up to its matching parenthesis as for plain groups.
                    if (sItm == "abs" || sItm == "exp" || sItm == "log" || sItm == "pow" || sItm == "sin" || sItm == "cos" || sItm == "tan" || sItm == "sqrt" || sItm == "log10" || sItm == "round")
                    {
                        int nNameEnd = i;
                        i = astrArithmeticExpression.IndexOf("(", i);
                        // A function name with no "(" after it fails.
                        if (i == -1)
                        {
                            return strRtn;
                        }
                        sOp = astrArithmeticExpression.Substring(nNameEnd + 1, i - nNameEnd);
                        sItm += sOp.Replace(" ", "");

                        if ((i + 1) >= astrArithmeticExpression.Length)
                        {
                            return strRtn;
                        }
                        string sSub = astrArithmeticExpression.Substring(i + 1);
                        i++;
                        int nParentesisCnt = 0;
                        for (int j = 0; j < sSub.Length; j++)
                        {
                            sOp = sSub.Substring(j, 1);
                            if (sOp == " ")
                            {
                                i++;
                                continue;
                            }
                            if (sOp == "(")
                            {
                                nParentesisCnt += 1;
                            }
                            else if (sOp == ")")
                            {
                                if (nParentesisCnt == 0)
                                {
                                    sItm += ")";
                                    break;
                                }
                                nParentesisCnt -= 1;
                            }
                            sItm += sOp;
                            i++;
                        }
                        if (sItm.Substring(sItm.Length - 1) != ")")
                        {
                            return strRtn;
                        }
                        // Element 0 holds the call text, such as "sqrt(16)"; only the text between
                        // the first "(" and the final ")" is parsed into the list.
                        List<object> altCal = new List<object>();
                        altCal.Add(sItm);
                        altCalTree.Add(altCal);
                        sItm = sItm.Substring(sItm.IndexOf("(") + 1);
                        sItm = sItm.Substring(0, sItm.Length - 1);
                        if (CapProc(ref altCal, sItm) == false)
                        {
                            return strRtn;
                        }
                        // buAfterOp was already cleared when the last letter of the name was read.
                        sItm = "";
                    }
                }
                // Moves past the character just handled; after a group or call, i was left on its
                // closing parenthesis.
                i++;
            }
            // Flushes the last item: for "1+2" this adds "2" after "1" and "+".
            if (sItm != "")
            {
                altCalTree.Add(sItm);
                sItm = "";
            }
            // Phase two: CapCalc reduces each nested list to one string in its element 0, which
            // then takes the list's place. A plain group becomes its value; a call becomes
            // "name(value)".
            for (int i = 0; i < altCalTree.Count; i++)
            {
                if (altCalTree[i].GetType().ToString() != "System.String")
                {
                    List<object> altCalTreeInner = (List<object>)altCalTree[i];
                    if (CapCalc(ref altCalTreeInner) == false)
                    {
                        return strRtn;
                    }
                    altCalTree[i] = (string)altCalTreeInner[0];
                }
            }
            // Evaluates call strings at the top level, such as "sqrt(16)" to "4". The name's
            // length fixes where the argument starts: three letters for log, abs, exp, sin, cos,
            // tan and pow, four for sqrt and five for log10 and round. The checks run one after
            // another on sItm, which each match narrows to its argument.
            for (int i = 0; i < altCalTree.Count; i++)
            {
                if (altCalTree[i].GetType().ToString() == "System.String")
                {
                    sItm = (string)altCalTree[i];
                    sItm = sItm.Trim();
                    // "log10(" does not contain "log(", so log10 calls do not enter this branch.
                    if (sItm.IndexOf("log(") != -1 || sItm.IndexOf("abs(") != -1 || sItm.IndexOf("exp(") != -1 || sItm.IndexOf("sin(") != -1 || sItm.IndexOf("cos(") != -1 || sItm.IndexOf("tan(") != -1)
                    {
                        string strType = sItm.Substring(0, 3).ToUpper();
                        sItm = sItm.Substring(4, sItm.Length - 5);
                        altCalTree[i] = CalcMath(strType, sItm);
                        if ((string)altCalTree[i] == "ERROR")
                        {
                            return strRtn;
                        }
                    }
                    if (sItm.IndexOf("sqrt(") != -1)
                    {
                        string strType = sItm.Substring(0, 4).ToUpper();
                        sItm = sItm.Substring(5, sItm.Length - 6);
                        altCalTree[i] = CalcMath(strType, sItm);
                        if ((string)altCalTree[i] == "ERROR")
                        {
                            return strRtn;
                        }
                    }
                    if (sItm.IndexOf("log10(") != -1)
                    {
                        string strType = sItm.Substring(0, 5).ToUpper();
                        sItm = sItm.Substring(6, sItm.Length - 7);
                        altCalTree[i] = CalcMath(strType, sItm);
                        if ((string)altCalTree[i] == "ERROR")
                        {
                            return strRtn;
                        }
                    }
                    // pow and round split their argument at the comma; fewer than two parts fail,
                    // and parts beyond the second are not used.
                    if (sItm.IndexOf("pow(") != -1)
                    {
                        string strType = sItm.Substring(0, 3).ToUpper();
                        sItm = sItm.Substring(4, sItm.Length - 5);
                        string[] astrArgs = sItm.Split(new char[] { ',' });

                        if (astrArgs.Length < 2)
                        {
                            return strRtn;
                        }
                        altCalTree[i] = CalcMath(strType, astrArgs[0].Trim(), astrArgs[1].Trim());
                        if ((string)altCalTree[i] == "ERROR")
                        {
                            return strRtn;
                        }
                    }
                    if (sItm.IndexOf("round(") != -1)
                    {
                        string strType = sItm.Substring(0, 5).ToUpper();
                        sItm = sItm.Substring(6, sItm.Length - 7);
                        string[] astrArgs = sItm.Split(new char[] { ',' });

                        if (astrArgs.Length < 2)
                        {
                            return strRtn;
                        }
                        altCalTree[i] = CalcMath(strType, astrArgs[0].Trim(), astrArgs[1].Trim());
                        if ((string)altCalTree[i] == "ERROR")
                        {
                            return strRtn;
                        }
                    }
                }
            }

            // Phase three: one pass per precedence level over the whole list from position 0.
            // Within a group, CapCalc starts at 1 because element 0 holds text.
            if (CalcByLevel(ref altCalTree, "^", 0) == false)
            {
                return strRtn;
            }
            if (CalcByLevel(ref altCalTree, "/,*", 0) == false)
            {
                return strRtn;
            }
            if (CalcByLevel(ref altCalTree, "+,-", 0) == false)
            {
                return strRtn;
            }
            // More than one item left means values with no operator between them, such as
            // "(1)(2)", which leaves "1" and "2".
            if (altCalTree.Count > 1)
            {
                return strRtn;
            }

            // The result is the remaining item's text, so a formula with no operator, such as "5",
            // returns its own text unchanged.
            strRtn = (string)altCalTree[0];
            return strRtn;
        }

        /// <summary>
        /// 수학 계산 함수(계산식이 함수이었을때; Log(1.0) 등)
        /// Log, Abs, Sqrt, Exp, Log10
        /// </summary>
        /// <param name="astrMathType">계산 종류</param>
        /// <param name="astrValue">계산 대상</param>
        /// <returns>계산 결과</returns>
        private string CalcMath(string astrMathType, string astrValue)
        {
            // The argument must pass CheckNumber. Values travel between stages as
            // double.ToString() text, so an earlier result printed as NaN or infinity is rejected
            // here.
            if (!CheckNumber(astrValue))
            {
                return "ERROR";
            }
            // Dispatches on the upper-case name the callers derive from the call text. Example:
            // "sqrt(16)" gives the type "SQRT" and the value "16", and the result is "4".
            double dblResult = 0.0;
            bool blRtn = true;
            if (astrMathType == "LOG")
                blRtn = CalcMathLog(astrValue, ref dblResult);
            else if (astrMathType == "ABS")
                blRtn = CalcMathAbs(astrValue, ref dblResult);
            else if (astrMathType == "SQRT")
                blRtn = CalcMathSqrt(astrValue, ref dblResult);
            else if (astrMathType == "EXP")
                blRtn = CalcMathExp(astrValue, ref dblResult);
            else if (astrMathType == "LOG10")
                blRtn = CalcMathLog10(astrValue, ref dblResult);
            else if (astrMathType == "SIN")
                blRtn = CalcMathSin(astrValue, ref dblResult);
            else if (astrMathType == "COS")
                blRtn = CalcMathCos(astrValue, ref dblResult);
            else if (astrMathType == "TAN")
                blRtn = CalcMathTan(astrValue, ref dblResult);

            if (blRtn == false)
            {
                return "ERROR";
            }

            // double.ToString() uses the current culture, and later stages read the text back with
            // double.TryParse under the same culture.
            return dblResult.ToString();
        }

        /// <summary>
        /// 수학 계산 함수(계산식이 2개 인자을 가지는 함수일때 Pow, Round 등)
        /// Pow, Round
        /// </summary>
        /// <param name="astrMathType">계산 종류</param>
        /// <param name="astrValue">계산 대상1</param>
        /// <param name="astrValue2">계산 대상2</param>
        /// <returns>계산 결과</returns>
        private string CalcMath(string astrMathType, string astrValue, string astrValue2)
        {
            // Both arguments must pass CheckNumber before dispatch. Example: POW with "2" and "3"
            // returns "8"; ROUND with "2.5" and "0" returns "2".
            if (!CheckNumber(astrValue))
            {
                return "ERROR";
            }
            if (!CheckNumber(astrValue2))
            {
                return "ERROR";
            }
            double dblResult = 0.0;
            bool blRtn = true;
            if (astrMathType == "POW")
                blRtn = CalcMathPow(astrValue, astrValue2, ref dblResult);
            else if (astrMathType == "ROUND")
                blRtn = CalcMathRound(astrValue, astrValue2, ref dblResult);
            if (blRtn == false)
            {
                return "ERROR";
            }
            return dblResult.ToString();
        }

        /// <summary>
        ///연산 트리에서 우선순위가 높은 연산을 먼저 계산하여 연산트리에 담기
        /// </summary>
        /// <param name="altCalTree">계산식 트리</param>
        /// <param name="astCalcType">연산 타입</param>
        /// <param name="aStartPos">시작포지션</param>
        private bool CalcByLevel(ref List<object> altCalTree, string astCalcType, int aStartPos)
        {
            // Reduces every occurrence of the given operators in one flat list, leftmost first and
            // one operator kind at a time in the listed order, so "/,*" clears all divisions
            // before any multiplication: 8/4*2 becomes 2*2 and then 4. Each step replaces an
            // operand, operator and operand with the result. It fails on an empty type list, on an
            // operator first or last in the range, on fewer than three items, or when an operand
            // is still a nested list.
            if (astCalcType == "")
                return false;

            string[] astrOps  = astCalcType.Split(new char[] { ',' });

            for (int i = 0; i < astrOps.Count(); i++)
            {
                // Repeats until a scan finds no operator of the current kind; each reduction
                // shortens the list by two.
                while (altCalTree.Count > 1)
                {
                    //계산식 트리에서 수학 연산자를 찾는다.
                    string strItem = "";
                    for (int j = aStartPos; j < altCalTree.Count; j++)
                    {
                        // Each element must already be a string; both callers run this only after
                        // replacing nested lists with their result strings.
                        strItem = (string)altCalTree[j];
                        strItem = strItem.Trim();
                        if (astrOps.Contains(strItem))
                        {
                            //계산식 트리에서 수학 연산자의 앞,뒤에 - (음수) 표현 처리시 제외
                            if (j == aStartPos || j == altCalTree.Count - 1)
                            {
                                return false;
                            }
                            if (altCalTree.Count < (3 + aStartPos))
                            {
                                return false;
                            }
                            if (altCalTree[j - 1].GetType().ToString() != "System.String" || altCalTree[j + 1].GetType().ToString() != "System.String")
                            {
                                return false;
                            }

                            //수학 연산자의 앞,뒤에 있는 계산식에 대하여 계산 실행
                            double dblCalcResult = 0.0;
                            // Example: in "3", "+", "2", "*", "3" the * at position 3 leaves "6"
                            // in position 2.
                            if (CalcAdd2(strItem, (string)altCalTree[j - 1], (string)altCalTree[j + 1], ref dblCalcResult) == false)
                                return false;

                            //계산 결과를 계산식 트리에 담기
                            altCalTree[j - 1] = dblCalcResult.ToString();
                            // The suffixes matter because List.Remove deletes the first element
                            // equal in value. In "3", "+", "2", "*", "3", removing a plain "3"
                            // would take position 0 instead of the right operand; "3>" matches
                            // only the right one.
                            altCalTree[j] = (string)altCalTree[j] + "]";//[ : 왼쪽 트리, ] : 오른쪽 트리
                            altCalTree[j + 1] = (string)altCalTree[j + 1] + ">";//> : 공백

                            //중복 삭제
                            altCalTree.Remove(altCalTree[j]);
                            altCalTree.Remove(altCalTree[j]);
                            break;
                        }
                    }
                    //수학 연산자를 찾지 못하면 빠져 나감
                    if (!astrOps.Contains(strItem))
                        break;//현재 리프노드만 계산하고 내려감
                }
            }
            return true;
        }

        /// <summary>
        /// 두개의 인자를 계산하여 결과를 돌려줌
        /// </summary>
        private bool CalcAdd2(string astrCalcType, string astrLeft, string astrRight, ref double adouRtn)
        {
            // Both sides must pass CheckNumber and parse as numbers. Double division by zero yields
            // infinity rather than an exception. That text then fails CheckNumber if another
            // operator consumes it.
            try
            {
                double dblLeft = 0.0;
                double dblRight = 0.0;
                if (!CheckNumber(astrLeft) || !CheckNumber(astrRight))
                {
                    return false;
                }

                if (!double.TryParse(astrLeft, out dblLeft) || !double.TryParse(astrRight, out dblRight))
                {
                    return false;
                }

                // Example: "-" with "5" and "-3" gives 8.
                if (astrCalcType == "+")
                {
                    adouRtn = dblLeft + dblRight;
                }
                else if (astrCalcType == "-")
                {
                    adouRtn = dblLeft - dblRight;
                }
                else if (astrCalcType == "/")
                {
                    adouRtn = dblLeft / dblRight;
                }
                else if (astrCalcType == "*")
                {
                    adouRtn = dblLeft * dblRight;
                }
                else if (astrCalcType == "^")
                {
                    // Math.Pow(-8, 0.5) is NaN, and its text fails CheckNumber if another operator
                    // uses it.
                    adouRtn = Math.Pow(dblLeft, dblRight);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <param name="altCalTree">계산식 트리</param>
        /// <param name="astrArithmeticExpression">계산식</param>
        private bool CapProc(ref List<object> altCalTree, string astrArithmeticExpression)
        {
            // Parses the inside of one group into altCalTree, whose element 0 already holds the
            // group's own text, by the same token rules as CalcArithmeticExpression, recursing for
            // inner groups and calls. Example: the inside "2*(3+1)" adds "2", "*" and a nested
            // list "(3+1)", "3", "+", "1". It returns false when one of its checks fails.
            string sOp = "";
            string sItm = "";
            bool buAfterOp = false;

            //계산식을 계산식트리에 담기
            for (int i = 0; i < astrArithmeticExpression.Length; )
            {
                sOp = astrArithmeticExpression.Substring(i, 1);

                if (sOp == "+" || sOp == "-" || sOp == "/" || sOp == "*" || sOp == "^")
                {
                    if (buAfterOp)
                    {
                        if ((astrArithmeticExpression.Length) > i + 1 && (sOp == "+" || sOp == "-"))//계산식 다음 자릿수가 컬럼숫자이고 -,+일때 부호처리 
                        {
                            string sVal = astrArithmeticExpression.Substring(i + 1, 1);
                            if (CheckColNumber(sVal))
                            {
                                sItm = sOp;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (sItm != "")
                        {
                            altCalTree.Add(sItm);
                            sItm = "";
                        }
                        altCalTree.Add(sOp);
                    }
                    buAfterOp = true;
                }
                else if (sOp == "(")
                {
                    sItm += "(";
                    if ((i + 1) >= astrArithmeticExpression.Length)
                    {
                        return false;
                    }
                    string sSub = astrArithmeticExpression.Substring(i + 1);
                    i++;
                    int nParentesisCnt = 0;
                    for (int j = 0; j < sSub.Length; j++)
                    {
                        sOp = sSub.Substring(j, 1);
                        if (sOp == " ")
                        {
                            i++;
                            continue;
                        }
                        if (sOp == "(")
                        {
                            nParentesisCnt += 1;
                        }
                        else if (sOp == ")")
                        {
                            if (nParentesisCnt == 0)
                            {
                                sItm += ")";
                                break;
                            }
                            nParentesisCnt -= 1;
                        }
                        sItm += sOp;
                        i++;
                    }
                    if (sItm.Substring(sItm.Length - 1) != ")")
                    {
                        return false;
                    }
                    List<object> altCal = new List<object>();

                    altCal.Add(sItm);
                    altCalTree.Add(altCal);
                    sItm = sItm.Substring(1, sItm.Length - 2);//계산 처리시 ()가 없는 계산식을 처리하기 위해

                    CapProc(ref altCal, sItm);

                    sItm = "";
                    buAfterOp = false;
                }
                else
                {
                    if (sOp == " ")
                    {
                        i++;
                        buAfterOp = false;
                        continue;
                    }
                    else if (sOp == ",")
                    {
                        if (buAfterOp)
                        {
                            return false;
                        }
                        else if (sItm != "")
                        {
                            altCalTree.Add(sItm);
                            sItm = "";
                        }
                        sItm = sOp;
                        buAfterOp = false;
                    }
                    else
                    {
                        if (buAfterOp)
                        {
                            // The count is 2 here because element 0 holds the group text: for
                            // "(-3)" the list holds the text and "-" when '3' arrives, so the sign
                            // folds into "-3".
                            if (altCalTree.Count == 2)
                            {
                                string str = (string)altCalTree[altCalTree.Count - 1];
                                if (str == "-" || str == "+")
                                {
                                    if (str == "-")
                                    {
                                        sItm = "-" + sItm;
                                    }
                                    altCalTree[altCalTree.Count - 1] = ">";
                                    altCalTree.Remove(altCalTree[altCalTree.Count - 1]);
                                }
                            }
                        }
                        sItm += sOp;
                        buAfterOp = false;
                    }
                    // Calls inside a group are read as at the top level, so abs(log(2)) gives a
                    // call list whose item is another call list.
                    if (sItm == "abs" || sItm == "exp" || sItm == "log" || sItm == "pow" || sItm == "sin" || sItm == "cos" || sItm == "tan" || sItm == "sqrt" || sItm == "log10" || sItm == "round")
                    {
                        int nNameEnd = i;
                        i = astrArithmeticExpression.IndexOf("(", i);
                        if (i == -1)
                        {
                            return false;
                        }
                        sOp = astrArithmeticExpression.Substring(nNameEnd + 1, i - nNameEnd);
                        sItm += sOp.Replace(" ", "");

                        if ((i + 1) >= astrArithmeticExpression.Length)
                        {
                            return false;
                        }
                        string sSub = astrArithmeticExpression.Substring(i + 1);
                        i++;
                        int nParentesisCnt = 0;
                        for (int j = 0; j < sSub.Length; j++)
                        {
                            sOp = sSub.Substring(j, 1);
                            if (sOp == " ")
                            {
                                i++;
                                continue;
                            }
                            if (sOp == "(")
                            {
                                nParentesisCnt += 1;
                            }
                            else if (sOp == ")")
                            {
                                if (nParentesisCnt == 0)
                                {
                                    sItm += ")";
                                    break;
                                }
                                nParentesisCnt -= 1;
                            }
                            sItm += sOp;
                            i++;
                        }
                        if (sItm.Substring(sItm.Length - 1) != ")")
                        {
                            return false;
                        }
                        List<object> altCal = new List<object>();
                        altCal.Add(sItm);
                        altCalTree.Add(altCal);
                        sItm = sItm.Substring(sItm.IndexOf("(") + 1);
                        sItm = sItm.Substring(0, sItm.Length - 1);
                        if (CapProc(ref altCal, sItm) == false)
                        {
                            return false;
                        }
                        sItm = "";
                    }
                }
                i++;
            }
            if (sItm != "")
            {
                altCalTree.Add(sItm);
                sItm = "";
            }
            return true;
        }
        
        /// <summary>
        /// 트리 형의 계산을 실행한다. 계산 결과는 트리의 첫 번째
        /// </summary>
        /// <param name="altCalTree">계산실행 트리</param>
        /// <returns>true - 성공, false - 실패</returns>
        private bool CapCalc(ref List<object> altCalTree)
        {
            // Collapses one group list, whose element 0 is its text, into that element. Inner
            // lists are collapsed first, depth first; call strings among the items are evaluated;
            // signs are folded; the three operator passes run from position 1. A plain group's
            // element 0 becomes its value, while a call's becomes "name(value)" for the caller to
            // evaluate, and every later item is removed.
            string sItm = "";

            //트리 안의 트리를 계산하여 부모트리에 넘김
            for (int i = 1; i < altCalTree.Count; i++)
            {
                if (altCalTree[i].GetType().ToString() != "System.String")
                {
                    List<object> altCalTreeInner = (List<object>)altCalTree[i];
                    if (CapCalc(ref altCalTreeInner) == false)
                    {
                        return false;
                    }
                    altCalTree[i] = (string)altCalTreeInner[0];
                }
            }
            sItm = "";

            //부모 트리의 수학함수(Log, Sin etc)계산 처리
            for (int i = 1; i < altCalTree.Count; i++)
            {
                if (altCalTree[i].GetType().ToString() == "System.String")
                {
                    sItm = (string)altCalTree[i];
                    sItm = sItm.Trim();
                    // Evaluates call strings that came out of calls nested in this group, as at
                    // the top level.
                    if (sItm.IndexOf("log(") != -1 || sItm.IndexOf("abs(") != -1 || sItm.IndexOf("exp(") != -1 || sItm.IndexOf("sin(") != -1 || sItm.IndexOf("cos(") != -1 || sItm.IndexOf("tan(") != -1)
                    {
                        string strType = sItm.Substring(0, 3).ToUpper();
                        sItm = sItm.Substring(4, sItm.Length - 5);
                        altCalTree[i] = CalcMath(strType, sItm);
                        if ((string)altCalTree[i] == "ERROR")
                        {
                            return false;
                        }
                    }
                    if (sItm.IndexOf("sqrt(") != -1)
                    {
                        string strType = sItm.Substring(0, 4).ToUpper();
                        sItm = sItm.Substring(5, sItm.Length - 6);
                        altCalTree[i] = CalcMath(strType, sItm);
                        if ((string)altCalTree[i] == "ERROR")
                        {
                            return false;
                        }
                    }
                    if (sItm.IndexOf("log10(") != -1)
                    {
                        string strType = sItm.Substring(0, 5).ToUpper();
                        sItm = sItm.Substring(6, sItm.Length - 7);
                        altCalTree[i] = CalcMath(strType, sItm);
                        if ((string)altCalTree[i] == "ERROR")
                        {
                            return false;
                        }
                    }
                    if (sItm.IndexOf("pow(") != -1)
                    {
                        string strType = sItm.Substring(0, 3).ToUpper();
                        sItm = sItm.Substring(4, sItm.Length - 5);
                        string[] astrArgs = sItm.Split(new char[] { ',' });
                        if (astrArgs.Length < 2)
                        {
                            return false;
                        }
                        altCalTree[i] = CalcMath(strType, astrArgs[0].Trim(), astrArgs[1].Trim());
                        if ((string)altCalTree[i] == "ERROR")
                        {
                            return false;
                        }
                    }
                    if (sItm.IndexOf("round(") != -1)
                    {
                        string strType = sItm.Substring(0, 5).ToUpper();
                        sItm = sItm.Substring(6, sItm.Length - 7);
                        string[] astrArgs = sItm.Split(new char[] { ',' });
                        if (astrArgs.Length < 2)
                        {
                            return false;
                        }
                        altCalTree[i] = CalcMath(strType, astrArgs[0].Trim(), astrArgs[1].Trim());
                        if ((string)altCalTree[i] == "ERROR")
                        {
                            return false;
                        }
                    }
                }
            }

            //계산식에 음수(-) 표현 전처리
            int nPos = 1;
            // Folds a + or - into the next item when the sign is first in the group or follows a +
            // or - that stayed an operator, and that item is digits only. Example: in "(-(2))" the
            // inner group becomes "2", leaving "-" and "2", which merge into "-2".
            bool buFrontOp = false;
            while (nPos < altCalTree.Count)
            {
                sItm = (string)altCalTree[nPos];
                if (sItm == "-" || sItm == "+")
                {
                    if (nPos == 1)//수학 표현식의 처리(예 : (Log, -1.2), (Log, +1.2))
                    {
                        if (CheckColNumber((string)altCalTree[nPos + 1]) == true)//예) (-1, +1)일때,
                        {
                            altCalTree[nPos + 1] = sItm + (string)altCalTree[nPos + 1];//(-1.2, +1.2)로 합침
                            // The sign is overwritten with "]" so that List.Remove deletes this
                            // element by value.
                            altCalTree[nPos] = "]";
                            altCalTree.Remove(altCalTree[nPos]);
                        }
                    }
                    else if (buFrontOp == true)//수학 표현식의 처리(예 : (*, -1.2), (+, +1.2))
                    {
                        if (CheckColNumber((string)altCalTree[nPos + 1]) == true)
                        {
                            altCalTree[nPos + 1] = sItm + (string)altCalTree[nPos + 1];
                            altCalTree[nPos] = "]";
                            altCalTree.Remove(altCalTree[nPos]);
                        }
                    }
                    else//일반 표현식의 처리(예 : (1.0 + 2.0), (3.0 - 4.0))
                    {
                        buFrontOp = true;//앞의 표현식은 (1.0 + 2.0), (3.0 - 4.0), (5.0 * 6.0) 중 하나
                    }
                }
                else
                {
                    buFrontOp = false;
                }
                nPos += 1;
            }
            //Level 1연산(^) 수행
            if (CalcByLevel(ref altCalTree, "^", 1) == false)
            {
                return false;
            }
            //Level 2연산(/,*) 수행
            if (CalcByLevel(ref altCalTree, "/,*", 1) == false)
            {
                return false;
            }
            //Level 3연산(+,-) 수행
            if (CalcByLevel(ref altCalTree, "+,-", 1) == false)
            {
                return false;
            }
            
            //트리에 2개이상 잔존하면 에러 처리
            if (altCalTree.Count > 2)
            {
                // More than one value left is allowed only for pow and round, whose two arguments
                // sit in elements 1 and 2 as "a" and ",b".
                sItm = (string)altCalTree[0];
                if (sItm.IndexOf("(") == 3 && sItm.IndexOf("pow(") != -1)
                {
                }
                else if (sItm.IndexOf("(") == 5 && sItm.IndexOf("round(") != -1)
                {
                }
                else
                {
                    return false;
                }
            }

            int nAbsExpLog = 3;
            int nLog10Round = 5;

            // Element 0 is rebuilt according to the group text. A leading "(" marks a plain group,
            // which takes the value; a "(" at position 3, 4 or 5 after a matching name marks a
            // call, rebuilt as name(value) or name(a,b). Example: "sqrt(9+7)" reduces to the items
            // "sqrt(9+7)" and "16" and becomes "sqrt(16)"; "pow(2,3)", "2", ",3" becomes
            // "pow(2,3)".
            sItm = (string)altCalTree[0];
            if (sItm.Substring(0, 1) == "(")//함수명칭 삭제
            {
                altCalTree[0] = (string)altCalTree[1];
            }
            else if (sItm.IndexOf("(") == nAbsExpLog && (sItm.IndexOf("abs(") != -1 || sItm.IndexOf("exp(") != -1 || sItm.IndexOf("log(") != -1 || sItm.IndexOf("pow(") != -1 || sItm.IndexOf("sin(") != -1 || sItm.IndexOf("cos(") != -1 || sItm.IndexOf("tan(") != -1))
            {
                if (sItm.IndexOf("pow(") != -1)
                {
                    if (altCalTree.Count > 2)
                    {
                        altCalTree[0] = sItm.Substring(0, 4) + (string)altCalTree[1] + (string)altCalTree[2] + ")";
                    }
                    else
                    {
                        altCalTree[0] = sItm.Substring(0, 4) + (string)altCalTree[1] + ")";
                    }
                }
                else
                {
                    altCalTree[0] = sItm.Substring(0, 4) + (string)altCalTree[1] + ")";
                }
            }
            else if (sItm.IndexOf("(") == 4 && sItm.IndexOf("sqrt(") != -1)
            {
                altCalTree[0] = sItm.Substring(0, 5) + (string)altCalTree[1] + ")";
            }
            else if (sItm.IndexOf("(") == nLog10Round && (sItm.IndexOf("log10(") != -1 || sItm.IndexOf("round(") != -1))
            {
                if (altCalTree.Count > 2)
                {
                    altCalTree[0] = sItm.Substring(0, 6) + (string)altCalTree[1] + (string)altCalTree[2] + ")";
                }
                else
                {
                    altCalTree[0] = sItm.Substring(0, 6) + (string)altCalTree[1] + ")";
                }
            }
            else
            {
                // Any other text keeps just the value.
                altCalTree[0] = (string)altCalTree[1];
            }

            //트리 리프노드의 1 번째의 부터 트리의 사이즈가 1이 될때까지 리프노드 삭제
            while (altCalTree.Count > 1)
            {
                // Removing index 1 repeatedly leaves only element 0, which the caller reads.
                altCalTree.Remove(altCalTree[1]);
            }
            return true;
        }
        /// <summary>
        /// 계산 수행(+, -)
        /// </summary>
        /// <param name="astrCalcType">계산 종류</param>
        /// <param name="adouCalcRtn">계산 결과</param>
        /// <param name="douVal">계산 대상</param>
        /// <returns>true - 성공, false - 실패</returns>
        private bool CalcAdd(string astrCalcType, ref double adouCalcRtn, double douVal)
        {
            // Applies one operator to adouCalcRtn in place with douVal on the right; an operator
            // other than + - / * ^ leaves the value unchanged and still returns true.
            try
            {
                if (astrCalcType == "+")
                {
                    adouCalcRtn = adouCalcRtn + douVal;
                }
                else if (astrCalcType == "-")
                {
                    adouCalcRtn = adouCalcRtn - douVal;
                }
                else if (astrCalcType == "/")
                {
                    adouCalcRtn = adouCalcRtn / douVal;
                }
                else if (astrCalcType == "*")
                {
                    adouCalcRtn = adouCalcRtn * douVal;
                }
                else if (astrCalcType == "^")
                {
                    adouCalcRtn = Math.Pow(adouCalcRtn, douVal);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 계산 수행(Log)
        /// </summary>
        /// <param name="astrVal">계산 대상</param>
        /// <param name="adouResult">계산 결과</param>
        /// <returns>true - 성공, false - 실패</returns>
		private bool CalcMathLog(string astrVal, ref double adouResult)
        {
            // Natural logarithm: log(1) is 0. Math.Log returns negative infinity for 0 and NaN
            // below 0 without throwing, so such input still returns true here.
            try
            {
                adouResult = 0.0;
                if (!double.TryParse(astrVal, out adouResult))
                    return false;
                adouResult = Math.Log(adouResult);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 계산 수행(Sqrt)
        /// </summary>
        /// <param name="astrVal">계산 대상</param>
        /// <param name="adouResult">계산 결과</param>
        /// <returns>true - 성공, false - 실패</returns>
		private bool CalcMathSqrt(string astrVal, ref double adouResult)
        {
            // sqrt(16) is 4. Math.Sqrt returns NaN for a negative argument without throwing, so
            // sqrt(-4) still returns true here.
            try
            {
                adouResult = 0.0;
                if (!double.TryParse(astrVal, out adouResult))
                    return false;
                adouResult = Math.Sqrt(adouResult);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 계산 수행(Abs)
        /// </summary>
        /// <param name="astrVal">계산 대상</param>
        /// <param name="adouResult">계산 결과</param>
        /// <returns>true - 성공, false - 실패</returns>
		private bool CalcMathAbs(string astrVal, ref double adouResult)
        {
            // abs(-2.5) is 2.5; Math.Abs on a double does not throw.
            try
            {
                adouResult = 0.0;
                if (!double.TryParse(astrVal, out adouResult))
                    return false;
                adouResult = Math.Abs(adouResult);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 계산 수행(Exp)
        /// </summary>
        /// <param name="astrVal">계산 대상</param>
        /// <param name="adouResult">계산 결과</param>
        /// <returns>true - 성공, false - 실패</returns>
		private bool CalcMathExp(string astrVal, ref double adouResult)
        {
            // exp(1) is about 2.718. Large arguments such as exp(710) overflow to positive
            // infinity rather than throwing.
            try
            {
                adouResult = 0.0;
                if (!double.TryParse(astrVal, out adouResult))
                    return false;
                adouResult = Math.Exp(adouResult);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 계산 수행(Log10)
        /// </summary>
        /// <param name="astrVal">계산 대상</param>
        /// <param name="adouResult">계산 결과</param>
        /// <returns>true - 성공, false - 실패</returns>
		private bool CalcMathLog10(string astrVal, ref double adouResult)
        {
            // log10(100) is 2. Zero gives negative infinity and negative input gives NaN, both
            // without an exception.
            try
            {
                adouResult = 0.0;
                if (!double.TryParse(astrVal, out adouResult))
                    return false;
                adouResult = Math.Log10(adouResult);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 계산 수행(Sin)
        /// </summary>
        /// <param name="astrVal">계산 대상</param>
        /// <param name="adouResult">계산 결과</param>
        /// <returns>true - 성공, false - 실패</returns>
		private bool CalcMathSin(string astrVal, ref double adouResult)
        {
            // The argument is in radians: sin(0) is 0.
            try
            {
                adouResult = 0.0;
                if (!double.TryParse(astrVal, out adouResult))
                    return false;
                adouResult = Math.Sin(adouResult);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 계산 수행(Cos)
        /// </summary>
        /// <param name="astrVal">계산 대상</param>
        /// <param name="adouResult">계산 결과</param>
        /// <returns>true - 성공, false - 실패</returns>
		private bool CalcMathCos(string astrVal, ref double adouResult)
        {
            // The argument is in radians: cos(0) is 1.
            try
            {
                adouResult = 0.0;
                if (!double.TryParse(astrVal, out adouResult))
                    return false;
                adouResult = Math.Cos(adouResult);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 계산 수행(Tan)
        /// </summary>
        /// <param name="astrVal">계산 대상</param>
        /// <param name="adouResult">계산 결과</param>
        /// <returns>true - 성공, false - 실패</returns>
		private bool CalcMathTan(string astrVal, ref double adouResult)
        {
            // The argument is in radians: tan(0) is 0.
            try
            {
                adouResult = 0.0;
                if (!double.TryParse(astrVal, out adouResult))
                    return false;
                adouResult = Math.Tan(adouResult);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 계산 수행(Pow; 거듭제곱수)
        /// </summary>
        /// <param name="astrVal">계산 대상</param>
        /// <param name="astrVal2">계산 대상2</param>
        /// <param name="adouResult">계산 결과</param>
        /// <returns>true - 성공, false - 실패</returns>
		private bool CalcMathPow(string astrVal, string astrVal2, ref double adouResult)
        {
            // Both arguments are parsed as doubles, so fractional exponents work: pow(9, 0.5)
            // gives 3.
            try
            {
                adouResult = 0.0;
                if (!double.TryParse(astrVal, out adouResult))
                    return false;
                double douV = 0.0;
                if (!double.TryParse(astrVal2, out douV))
                    return false;
                adouResult = Math.Pow(adouResult, douV);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 계산 수행(Round; 반올림)
        /// </summary>
        /// <param name="astrVal">계산 대상</param>
        /// <param name="astrVal2">소수 자릿수</param>
        /// <param name="adouResult">계산 결과</param>
        /// <returns>true - 성공, false - 실패</returns>
        private bool CalcMathRound(string astrVal, string astrVal2, ref double adouResult)
        {
            // The digit count must parse as an int, and Math.Round throws
            // ArgumentOutOfRangeException for counts below 0 or above 15, which the catch turns
            // into false. Halves round to even: round(2.5, 0) gives 2 and round(3.5, 0) gives 4.
            try
            {
                adouResult = 0.0;
                if (!double.TryParse(astrVal, out adouResult))
                    return false;

                int nDigits = 0;
                if (!int.TryParse(astrVal2, out nDigits))
                    return false;

                adouResult = Math.Round(adouResult, nDigits);
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {            
            // The designer container is disposed only on an explicit Dispose call; base.Dispose
            // then releases the window and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ******* Section_ValCal에 대한 Windows Form 디자이너에서 생성한 코드 *******
        /// <summary>
        /// 디자이너에서 지원하는 데 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_ValCal));
            this.cboNewVal = new System.Windows.Forms.ComboBox();
            this.txtCal = new System.Windows.Forms.TextBox();
            this.cboSelVal = new System.Windows.Forms.ComboBox();
            this.txtNewValName = new System.Windows.Forms.TextBox();
            this.btnNum1 = new System.Windows.Forms.Button();
            this.btnNum2 = new System.Windows.Forms.Button();
            this.btnNum3 = new System.Windows.Forms.Button();
            this.btnPlus = new System.Windows.Forms.Button();
            this.btnNum4 = new System.Windows.Forms.Button();
            this.btnNum5 = new System.Windows.Forms.Button();
            this.btnNum6 = new System.Windows.Forms.Button();
            this.btnMinus = new System.Windows.Forms.Button();
            this.btnNum7 = new System.Windows.Forms.Button();
            this.btnNum8 = new System.Windows.Forms.Button();
            this.btnNum9 = new System.Windows.Forms.Button();
            this.btnMul = new System.Windows.Forms.Button();
            this.btnNum0 = new System.Windows.Forms.Button();
            this.btnDecimalPoint = new System.Windows.Forms.Button();
            this.btnCaret = new System.Windows.Forms.Button();
            this.btnDiv = new System.Windows.Forms.Button();
            this.btnABS = new System.Windows.Forms.Button();
            this.btnSQRT = new System.Windows.Forms.Button();
            this.btnEXP = new System.Windows.Forms.Button();
            this.btnLOG = new System.Windows.Forms.Button();
            this.btnLOG10 = new System.Windows.Forms.Button();
            this.btnPOW = new System.Windows.Forms.Button();
            this.btnSIN = new System.Windows.Forms.Button();
            this.btnCOS = new System.Windows.Forms.Button();
            this.btnTAN = new System.Windows.Forms.Button();
            this.btnOpenbrace = new System.Windows.Forms.Button();
            this.btnClosebrace = new System.Windows.Forms.Button();
            this.btnComma = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cboNewVal
            // 
            this.cboNewVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboNewVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNewVal.Font = new System.Drawing.Font("나눔고딕", 9.75F);
            this.cboNewVal.FormattingEnabled = true;
            this.cboNewVal.Location = new System.Drawing.Point(86, 56);
            this.cboNewVal.Name = "cboNewVal";
            this.cboNewVal.Size = new System.Drawing.Size(134, 23);
            this.cboNewVal.TabIndex = 2;
            // 
            // txtCal
            // 
            this.txtCal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCal.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCal.Location = new System.Drawing.Point(269, 59);
            this.txtCal.Name = "txtCal";
            this.txtCal.Size = new System.Drawing.Size(282, 15);
            this.txtCal.TabIndex = 3;
            // 
            // cboSelVal
            // 
            this.cboSelVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSelVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSelVal.Font = new System.Drawing.Font("나눔고딕", 9.75F);
            this.cboSelVal.FormattingEnabled = true;
            this.cboSelVal.Location = new System.Drawing.Point(295, 105);
            this.cboSelVal.Name = "cboSelVal";
            this.cboSelVal.Size = new System.Drawing.Size(258, 23);
            this.cboSelVal.TabIndex = 2;
            this.cboSelVal.SelectedIndexChanged += new System.EventHandler(this.cboSelVal_SelectedIndexChanged);
            // 
            // txtNewValName
            // 
            this.txtNewValName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewValName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNewValName.Font = new System.Drawing.Font("나눔고딕", 9.75F);
            this.txtNewValName.Location = new System.Drawing.Point(86, 110);
            this.txtNewValName.Name = "txtNewValName";
            this.txtNewValName.Size = new System.Drawing.Size(134, 15);
            this.txtNewValName.TabIndex = 3;
            // 
            // btnNum1
            // 
            this.btnNum1.BackColor = System.Drawing.Color.Transparent;
            this.btnNum1.BackgroundImage = global::Tongrami.Properties.Resources._11;
            this.btnNum1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNum1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum1.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNum1.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum1.Location = new System.Drawing.Point(279, 160);
            this.btnNum1.Name = "btnNum1";
            this.btnNum1.Size = new System.Drawing.Size(64, 34);
            this.btnNum1.TabIndex = 0;
            this.btnNum1.Tag = "1";
            this.btnNum1.UseVisualStyleBackColor = false;
            this.btnNum1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnNum2
            // 
            this.btnNum2.BackColor = System.Drawing.Color.Transparent;
            this.btnNum2.BackgroundImage = global::Tongrami.Properties.Resources._21;
            this.btnNum2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNum2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum2.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNum2.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum2.Location = new System.Drawing.Point(347, 160);
            this.btnNum2.Name = "btnNum2";
            this.btnNum2.Size = new System.Drawing.Size(64, 34);
            this.btnNum2.TabIndex = 0;
            this.btnNum2.Tag = "2";
            this.btnNum2.UseVisualStyleBackColor = false;
            this.btnNum2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnNum3
            // 
            this.btnNum3.BackColor = System.Drawing.Color.Transparent;
            this.btnNum3.BackgroundImage = global::Tongrami.Properties.Resources._31;
            this.btnNum3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNum3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum3.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNum3.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum3.Location = new System.Drawing.Point(415, 160);
            this.btnNum3.Name = "btnNum3";
            this.btnNum3.Size = new System.Drawing.Size(64, 34);
            this.btnNum3.TabIndex = 0;
            this.btnNum3.Tag = "3";
            this.btnNum3.UseVisualStyleBackColor = false;
            this.btnNum3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.BackColor = System.Drawing.Color.Transparent;
            this.btnPlus.BackgroundImage = global::Tongrami.Properties.Resources._5;
            this.btnPlus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPlus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlus.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPlus.ForeColor = System.Drawing.Color.Transparent;
            this.btnPlus.Location = new System.Drawing.Point(483, 160);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(64, 34);
            this.btnPlus.TabIndex = 0;
            this.btnPlus.Tag = "+";
            this.btnPlus.UseVisualStyleBackColor = false;
            this.btnPlus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnNum4
            // 
            this.btnNum4.BackColor = System.Drawing.Color.Transparent;
            this.btnNum4.BackgroundImage = global::Tongrami.Properties.Resources._41;
            this.btnNum4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNum4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum4.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNum4.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum4.Location = new System.Drawing.Point(279, 208);
            this.btnNum4.Name = "btnNum4";
            this.btnNum4.Size = new System.Drawing.Size(64, 34);
            this.btnNum4.TabIndex = 0;
            this.btnNum4.Tag = "4";
            this.btnNum4.UseVisualStyleBackColor = false;
            this.btnNum4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnNum5
            // 
            this.btnNum5.BackColor = System.Drawing.Color.Transparent;
            this.btnNum5.BackgroundImage = global::Tongrami.Properties.Resources._51;
            this.btnNum5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNum5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum5.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNum5.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum5.Location = new System.Drawing.Point(347, 208);
            this.btnNum5.Name = "btnNum5";
            this.btnNum5.Size = new System.Drawing.Size(64, 34);
            this.btnNum5.TabIndex = 0;
            this.btnNum5.Tag = "5";
            this.btnNum5.UseVisualStyleBackColor = false;
            this.btnNum5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnNum6
            // 
            this.btnNum6.BackColor = System.Drawing.Color.Transparent;
            this.btnNum6.BackgroundImage = global::Tongrami.Properties.Resources._6;
            this.btnNum6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNum6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum6.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNum6.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum6.Location = new System.Drawing.Point(415, 208);
            this.btnNum6.Name = "btnNum6";
            this.btnNum6.Size = new System.Drawing.Size(64, 34);
            this.btnNum6.TabIndex = 0;
            this.btnNum6.Tag = "6";
            this.btnNum6.UseVisualStyleBackColor = false;
            this.btnNum6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.BackColor = System.Drawing.Color.Transparent;
            this.btnMinus.BackgroundImage = global::Tongrami.Properties.Resources._10;
            this.btnMinus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMinus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinus.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMinus.ForeColor = System.Drawing.Color.Transparent;
            this.btnMinus.Location = new System.Drawing.Point(483, 208);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(64, 34);
            this.btnMinus.TabIndex = 0;
            this.btnMinus.Tag = "-";
            this.btnMinus.UseVisualStyleBackColor = false;
            this.btnMinus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnNum7
            // 
            this.btnNum7.BackColor = System.Drawing.Color.Transparent;
            this.btnNum7.BackgroundImage = global::Tongrami.Properties.Resources._7;
            this.btnNum7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNum7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum7.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNum7.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum7.Location = new System.Drawing.Point(279, 254);
            this.btnNum7.Name = "btnNum7";
            this.btnNum7.Size = new System.Drawing.Size(64, 34);
            this.btnNum7.TabIndex = 0;
            this.btnNum7.Tag = "7";
            this.btnNum7.UseVisualStyleBackColor = false;
            this.btnNum7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnNum8
            // 
            this.btnNum8.BackColor = System.Drawing.Color.Transparent;
            this.btnNum8.BackgroundImage = global::Tongrami.Properties.Resources._8;
            this.btnNum8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNum8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum8.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNum8.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum8.Location = new System.Drawing.Point(347, 254);
            this.btnNum8.Name = "btnNum8";
            this.btnNum8.Size = new System.Drawing.Size(64, 34);
            this.btnNum8.TabIndex = 0;
            this.btnNum8.Tag = "8";
            this.btnNum8.UseVisualStyleBackColor = false;
            this.btnNum8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnNum9
            // 
            this.btnNum9.BackColor = System.Drawing.Color.Transparent;
            this.btnNum9.BackgroundImage = global::Tongrami.Properties.Resources._9;
            this.btnNum9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNum9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum9.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNum9.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum9.Location = new System.Drawing.Point(415, 254);
            this.btnNum9.Name = "btnNum9";
            this.btnNum9.Size = new System.Drawing.Size(64, 34);
            this.btnNum9.TabIndex = 0;
            this.btnNum9.Tag = "9";
            this.btnNum9.UseVisualStyleBackColor = false;
            this.btnNum9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnMul
            // 
            this.btnMul.BackColor = System.Drawing.Color.Transparent;
            this.btnMul.BackgroundImage = global::Tongrami.Properties.Resources.Star1;
            this.btnMul.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMul.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMul.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMul.ForeColor = System.Drawing.Color.Transparent;
            this.btnMul.Location = new System.Drawing.Point(483, 254);
            this.btnMul.Name = "btnMul";
            this.btnMul.Size = new System.Drawing.Size(64, 34);
            this.btnMul.TabIndex = 0;
            this.btnMul.Tag = "*";
            this.btnMul.UseVisualStyleBackColor = false;
            this.btnMul.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnNum0
            // 
            this.btnNum0.BackColor = System.Drawing.Color.Transparent;
            this.btnNum0.BackgroundImage = global::Tongrami.Properties.Resources._0;
            this.btnNum0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNum0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum0.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNum0.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum0.Location = new System.Drawing.Point(279, 300);
            this.btnNum0.Name = "btnNum0";
            this.btnNum0.Size = new System.Drawing.Size(64, 34);
            this.btnNum0.TabIndex = 0;
            this.btnNum0.Tag = "0";
            this.btnNum0.UseVisualStyleBackColor = false;
            this.btnNum0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnDecimalPoint
            // 
            this.btnDecimalPoint.BackColor = System.Drawing.Color.Transparent;
            this.btnDecimalPoint.BackgroundImage = global::Tongrami.Properties.Resources.point;
            this.btnDecimalPoint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDecimalPoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDecimalPoint.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDecimalPoint.ForeColor = System.Drawing.Color.Transparent;
            this.btnDecimalPoint.Location = new System.Drawing.Point(347, 300);
            this.btnDecimalPoint.Name = "btnDecimalPoint";
            this.btnDecimalPoint.Size = new System.Drawing.Size(64, 34);
            this.btnDecimalPoint.TabIndex = 0;
            this.btnDecimalPoint.Tag = ".";
            this.btnDecimalPoint.UseVisualStyleBackColor = false;
            this.btnDecimalPoint.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnCaret
            // 
            this.btnCaret.BackColor = System.Drawing.Color.Transparent;
            this.btnCaret.BackgroundImage = global::Tongrami.Properties.Resources._4;
            this.btnCaret.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCaret.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCaret.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCaret.ForeColor = System.Drawing.Color.Transparent;
            this.btnCaret.Location = new System.Drawing.Point(415, 300);
            this.btnCaret.Name = "btnCaret";
            this.btnCaret.Size = new System.Drawing.Size(64, 34);
            this.btnCaret.TabIndex = 0;
            this.btnCaret.Tag = "^";
            this.btnCaret.UseVisualStyleBackColor = false;
            this.btnCaret.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnDiv
            // 
            this.btnDiv.BackColor = System.Drawing.Color.Transparent;
            this.btnDiv.BackgroundImage = global::Tongrami.Properties.Resources.slash1;
            this.btnDiv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDiv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiv.Font = new System.Drawing.Font("나눔고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDiv.ForeColor = System.Drawing.Color.Transparent;
            this.btnDiv.Location = new System.Drawing.Point(483, 300);
            this.btnDiv.Name = "btnDiv";
            this.btnDiv.Size = new System.Drawing.Size(64, 34);
            this.btnDiv.TabIndex = 0;
            this.btnDiv.Tag = "/";
            this.btnDiv.UseVisualStyleBackColor = false;
            this.btnDiv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnABS
            // 
            this.btnABS.BackColor = System.Drawing.Color.Transparent;
            this.btnABS.BackgroundImage = global::Tongrami.Properties.Resources.ABS;
            this.btnABS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnABS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnABS.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnABS.ForeColor = System.Drawing.Color.Transparent;
            this.btnABS.Location = new System.Drawing.Point(27, 160);
            this.btnABS.Name = "btnABS";
            this.btnABS.Size = new System.Drawing.Size(74, 36);
            this.btnABS.TabIndex = 0;
            this.btnABS.Tag = "ABS";
            this.btnABS.UseVisualStyleBackColor = false;
            this.btnABS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnSQRT
            // 
            this.btnSQRT.BackgroundImage = global::Tongrami.Properties.Resources.SQRT;
            this.btnSQRT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSQRT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSQRT.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSQRT.ForeColor = System.Drawing.Color.Transparent;
            this.btnSQRT.Location = new System.Drawing.Point(107, 160);
            this.btnSQRT.Name = "btnSQRT";
            this.btnSQRT.Size = new System.Drawing.Size(74, 34);
            this.btnSQRT.TabIndex = 0;
            this.btnSQRT.Tag = "SQRT";
            this.btnSQRT.UseVisualStyleBackColor = true;
            this.btnSQRT.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnEXP
            // 
            this.btnEXP.BackgroundImage = global::Tongrami.Properties.Resources.EXP;
            this.btnEXP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEXP.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEXP.ForeColor = System.Drawing.Color.Transparent;
            this.btnEXP.Location = new System.Drawing.Point(187, 160);
            this.btnEXP.Name = "btnEXP";
            this.btnEXP.Size = new System.Drawing.Size(74, 34);
            this.btnEXP.TabIndex = 0;
            this.btnEXP.Tag = "EXP";
            this.btnEXP.UseVisualStyleBackColor = true;
            this.btnEXP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnLOG
            // 
            this.btnLOG.BackColor = System.Drawing.Color.Transparent;
            this.btnLOG.BackgroundImage = global::Tongrami.Properties.Resources.LOG;
            this.btnLOG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLOG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLOG.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLOG.ForeColor = System.Drawing.Color.Transparent;
            this.btnLOG.Location = new System.Drawing.Point(27, 208);
            this.btnLOG.Name = "btnLOG";
            this.btnLOG.Size = new System.Drawing.Size(74, 34);
            this.btnLOG.TabIndex = 0;
            this.btnLOG.Tag = "LOG";
            this.btnLOG.UseVisualStyleBackColor = false;
            this.btnLOG.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnLOG10
            // 
            this.btnLOG10.BackColor = System.Drawing.Color.Transparent;
            this.btnLOG10.BackgroundImage = global::Tongrami.Properties.Resources.LOG10;
            this.btnLOG10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLOG10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLOG10.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLOG10.ForeColor = System.Drawing.Color.Transparent;
            this.btnLOG10.Location = new System.Drawing.Point(107, 208);
            this.btnLOG10.Name = "btnLOG10";
            this.btnLOG10.Size = new System.Drawing.Size(74, 34);
            this.btnLOG10.TabIndex = 0;
            this.btnLOG10.Tag = "LOG10";
            this.btnLOG10.UseVisualStyleBackColor = false;
            this.btnLOG10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnPOW
            // 
            this.btnPOW.BackColor = System.Drawing.Color.Transparent;
            this.btnPOW.BackgroundImage = global::Tongrami.Properties.Resources.POW;
            this.btnPOW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPOW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPOW.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPOW.ForeColor = System.Drawing.Color.Transparent;
            this.btnPOW.Location = new System.Drawing.Point(187, 208);
            this.btnPOW.Name = "btnPOW";
            this.btnPOW.Size = new System.Drawing.Size(74, 34);
            this.btnPOW.TabIndex = 0;
            this.btnPOW.Tag = "POW";
            this.btnPOW.UseVisualStyleBackColor = false;
            this.btnPOW.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnSIN
            // 
            this.btnSIN.BackColor = System.Drawing.Color.Transparent;
            this.btnSIN.BackgroundImage = global::Tongrami.Properties.Resources.SIN;
            this.btnSIN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSIN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSIN.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSIN.ForeColor = System.Drawing.Color.Transparent;
            this.btnSIN.Location = new System.Drawing.Point(27, 254);
            this.btnSIN.Name = "btnSIN";
            this.btnSIN.Size = new System.Drawing.Size(74, 34);
            this.btnSIN.TabIndex = 0;
            this.btnSIN.Tag = "SIN";
            this.btnSIN.UseVisualStyleBackColor = false;
            this.btnSIN.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnCOS
            // 
            this.btnCOS.BackColor = System.Drawing.Color.Transparent;
            this.btnCOS.BackgroundImage = global::Tongrami.Properties.Resources.COS;
            this.btnCOS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCOS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCOS.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCOS.ForeColor = System.Drawing.Color.Transparent;
            this.btnCOS.Location = new System.Drawing.Point(107, 254);
            this.btnCOS.Name = "btnCOS";
            this.btnCOS.Size = new System.Drawing.Size(74, 34);
            this.btnCOS.TabIndex = 0;
            this.btnCOS.Tag = "COS";
            this.btnCOS.UseVisualStyleBackColor = false;
            this.btnCOS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnTAN
            // 
            this.btnTAN.BackColor = System.Drawing.Color.Transparent;
            this.btnTAN.BackgroundImage = global::Tongrami.Properties.Resources.TAN;
            this.btnTAN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTAN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTAN.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTAN.ForeColor = System.Drawing.Color.Transparent;
            this.btnTAN.Location = new System.Drawing.Point(187, 254);
            this.btnTAN.Name = "btnTAN";
            this.btnTAN.Size = new System.Drawing.Size(74, 34);
            this.btnTAN.TabIndex = 0;
            this.btnTAN.Tag = "TAN";
            this.btnTAN.UseVisualStyleBackColor = false;
            this.btnTAN.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnOpenbrace
            // 
            this.btnOpenbrace.BackColor = System.Drawing.Color.Transparent;
            this.btnOpenbrace.BackgroundImage = global::Tongrami.Properties.Resources._;
            this.btnOpenbrace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnOpenbrace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenbrace.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOpenbrace.ForeColor = System.Drawing.Color.Transparent;
            this.btnOpenbrace.Location = new System.Drawing.Point(27, 300);
            this.btnOpenbrace.Name = "btnOpenbrace";
            this.btnOpenbrace.Size = new System.Drawing.Size(74, 34);
            this.btnOpenbrace.TabIndex = 0;
            this.btnOpenbrace.Tag = "(";
            this.btnOpenbrace.UseVisualStyleBackColor = false;
            this.btnOpenbrace.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnClosebrace
            // 
            this.btnClosebrace.BackColor = System.Drawing.Color.Transparent;
            this.btnClosebrace.BackgroundImage = global::Tongrami.Properties.Resources._1;
            this.btnClosebrace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClosebrace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClosebrace.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClosebrace.ForeColor = System.Drawing.Color.Transparent;
            this.btnClosebrace.Location = new System.Drawing.Point(107, 300);
            this.btnClosebrace.Name = "btnClosebrace";
            this.btnClosebrace.Size = new System.Drawing.Size(74, 34);
            this.btnClosebrace.TabIndex = 0;
            this.btnClosebrace.Tag = ")";
            this.btnClosebrace.UseVisualStyleBackColor = false;
            this.btnClosebrace.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnComma
            // 
            this.btnComma.BackColor = System.Drawing.Color.Transparent;
            this.btnComma.BackgroundImage = global::Tongrami.Properties.Resources._2;
            this.btnComma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnComma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComma.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnComma.ForeColor = System.Drawing.Color.Transparent;
            this.btnComma.Location = new System.Drawing.Point(187, 300);
            this.btnComma.Name = "btnComma";
            this.btnComma.Size = new System.Drawing.Size(74, 34);
            this.btnComma.TabIndex = 0;
            this.btnComma.Tag = ",";
            this.btnComma.UseVisualStyleBackColor = false;
            this.btnComma.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.BackgroundImage = global::Tongrami.Properties.Resources.btn2;
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(422, 357);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(51, 31);
            this.btnOK.TabIndex = 0;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.BackgroundImage = global::Tongrami.Properties.Resources.btn3;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(496, 357);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 31);
            this.btnClose.TabIndex = 0;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Section_ValCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(572, 396);
            this.ControlBox = false;
            this.Controls.Add(this.btnDiv);
            this.Controls.Add(this.btnCaret);
            this.Controls.Add(this.btnDecimalPoint);
            this.Controls.Add(this.btnNum0);
            this.Controls.Add(this.btnMul);
            this.Controls.Add(this.btnNum9);
            this.Controls.Add(this.btnNum8);
            this.Controls.Add(this.btnNum7);
            this.Controls.Add(this.btnMinus);
            this.Controls.Add(this.btnNum6);
            this.Controls.Add(this.btnNum5);
            this.Controls.Add(this.btnNum4);
            this.Controls.Add(this.btnPlus);
            this.Controls.Add(this.btnNum3);
            this.Controls.Add(this.btnNum2);
            this.Controls.Add(this.btnNum1);
            this.Controls.Add(this.btnComma);
            this.Controls.Add(this.btnClosebrace);
            this.Controls.Add(this.btnOpenbrace);
            this.Controls.Add(this.btnTAN);
            this.Controls.Add(this.btnCOS);
            this.Controls.Add(this.btnSIN);
            this.Controls.Add(this.btnPOW);
            this.Controls.Add(this.btnLOG10);
            this.Controls.Add(this.btnLOG);
            this.Controls.Add(this.btnEXP);
            this.Controls.Add(this.btnSQRT);
            this.Controls.Add(this.btnABS);
            this.Controls.Add(this.cboSelVal);
            this.Controls.Add(this.txtCal);
            this.Controls.Add(this.txtNewValName);
            this.Controls.Add(this.cboNewVal);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Section_ValCal";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
