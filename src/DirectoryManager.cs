/*
 * Builds the full paths of model files with several extensions from one model directory held in
 * static state. Once ModelDirectory is non-empty, each path getter rebuilds its path through
 * GetSpecificFilePath. While the directory is null or empty, a getter returns whatever its setter
 * last stored.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace EltaRex
{
    public static class DirectoryManager
    {
        /// <summary>
        /// Resolved once, when the type is initialized, from the running executable's path.
        /// </summary>
        public static string ExePath { get; } = Path.GetDirectoryName(Application.ExecutablePath); // 訂定執行檔所在目錄


        private static string modelDirectory;// 訂定客製化原型檔所在目錄
        /// <summary>
        /// Each field holds the last computed or assigned path for its extension.
        /// </summary>
        private static string rxmFilePath, oxmFilePath, trxmFilePath, toxmFilePath, imlFilePath;
        public static string ModelDirectory // 定義取得與設定原型檔所在目錄的屬性成員
        {
            get
            {
                return modelDirectory;
            }
            set
            {
                modelDirectory = value;
            }
        }

        public static string RxmFilePath      // 定義取得與設定客製化原型檔完整檔案路徑的屬性成員
        {
            // A non-empty ModelDirectory takes precedence here: the computed path overwrites the
            // field, so a value given to the setter is lost on the next read.
            get
            {
                // 檢查「作業流程卡指示單」模型檔的完整檔名是否已存在。
                if (!string.IsNullOrEmpty(modelDirectory))
                    rxmFilePath = GetSpecificFilePath(modelDirectory, ".rxm");

                // 回傳客製的原型檔所在目錄下的「作業流程卡指示單」模型檔檔名。
                return rxmFilePath;
            }
            set
            {
                rxmFilePath = value;
            }
        }


        public static string OxmFilePath
        {
            get 
            {
                if (!string.IsNullOrEmpty(modelDirectory))
                    oxmFilePath = GetSpecificFilePath(modelDirectory, ".oxm");

                return oxmFilePath;
            }
            set
            {
                oxmFilePath = value;
            }
        }


        public static string TrxmFilePath
        {
            get
            {
                if (!string.IsNullOrEmpty(modelDirectory))
                    trxmFilePath = GetSpecificFilePath(modelDirectory, ".trxm");

                return trxmFilePath;
            }
            set
            {
                trxmFilePath = value;
            }
        }


        public static string ToxmFilePath
        {
            get
            {
                if (!string.IsNullOrEmpty(modelDirectory))
                    toxmFilePath = GetSpecificFilePath(modelDirectory, ".toxm");
                return toxmFilePath;
            }
            set
            {
                toxmFilePath = value;
            }
        }


        public static string ImlFilePath
        {
            get
            {
                if (!string.IsNullOrEmpty(modelDirectory))
                    imlFilePath = GetSpecificFilePath(modelDirectory, ".iml");
                return imlFilePath;
            }
            set
            {
                imlFilePath = value;
            }
        }


        /// <summary>
        /// Returns modeldir + name + ext, where name is the last directory segment cut at its last
        /// underscore. Any exception yields null, such as an empty modeldir giving Remove a
        /// negative index.
        /// </summary>
        public static string GetSpecificFilePath(string modeldir, string ext)
        {
            // 本方法能夠根據所指定的某個原型檔子目錄名稱的字串起始處，
            // 到第一個底線為止的字串，當成特定檔案的檔名，該檔案的副檔名
            // 也可以任意指明。最終，本方法回傳本方法能夠產生的一個完整
            // 的檔案路徑 (基本上指的就是該特定檔案)，藉此，本方法確實符
            // 合物件導向所謂的「高度的周延性」，進一部使得本類別的方法
            // 成為得以通用的處理方式。
            try
            {
                // Dropping the final character first skips a trailing backslash, so the search
                // finds the separator before the last segment. The result appends the file name
                // straight onto modeldir, so a trailing separator is what puts the file inside
                // that directory.
                int sln_position = modeldir.Remove(modeldir.Length - 1).LastIndexOf(@"\");
                string fnstr = "Model";

                // With no backslash at all, the name stays "Model".
                if (sln_position >= 0)
                {
                    // 取得最後一層物件導向目錄名稱。
                    fnstr = modeldir.Substring(sln_position + 1);

                    // 由於開啟原型檔時所使用的檔名是「初始模式目錄名稱」
                    // 用底線符號分割，或是 73 (11) 碼的「項次」，右邊去除
                    // 73 碼 (36 個 ASCII 字元 + 3 個 Unicode 全形字元) 或
                    // 11 碼 (2 個 ASCII 字元 + 3 個 Unicode 全形字元) 長度的
                    // 「唯一識別碼 (guid)」 + 1 個獨立的半形連字體符號
                    // "-" (= 73 + 1) 之後，基本上，只剩下原型檔編號而已。

                    int u_position = fnstr.LastIndexOf('_');

                    // Example: @"C:\M\ABC_12\" gives the segment "ABC_12\", which is cut at the
                    // underscore to "ABC", so ".rxm" returns @"C:\M\ABC_12\ABC.rxm".
                    if (u_position >= 0)
                        fnstr = fnstr.Remove(u_position);
                }

                return modeldir + fnstr + ext;
            }
            catch (Exception) { return null; }
        }


    }
}
