using System;
using System.Windows.Forms;

namespace Tongrami
{
    static class Program
    {
        /// <summary>
        /// 프로그램 시작: frm_Main을 주 화면으로 실행
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frm_Main());
        }
    }
}
