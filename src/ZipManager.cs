using System.IO;
using Ionic.Zip;

namespace TestWeb
{
    public class ZipManager
    {
        /// <summary>
        /// 압축 파일(.tong)을 outputFolder에 풀어 놓음. password가 null이면 암호 없음,
        /// deleteZipFile이 true이면 해제 후 압축 파일을 삭제
        /// </summary>
        public static void UnZipFiles(string zipPath, string outputFolder, string password, bool deleteZipFile)
        {
            using (ZipFile zip = ZipFile.Read(zipPath))
            {
                zip.Password = password;
                zip.ExtractAll(outputFolder, ExtractExistingFileAction.OverwriteSilently);
            }

            if (deleteZipFile)
            {
                File.Delete(zipPath);
            }
        }
    }
}
