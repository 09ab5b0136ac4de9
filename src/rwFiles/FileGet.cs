using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace rwFiles
{
    public class FileGet
    {
        /// <summary>
        /// 遍历文件夹及其子文件夹，取出扩展名在所选之中的全部文件
        /// </summary>
        /// <param name="path">目标文件夹</param>
        /// <param name="extNames">所选扩展名连在一起，如“.js.txt.jsp”</param>
        /// <returns></returns>
        public static List<FileInfo> getFile(string path, string extNames)
        {
            // ".js.txt" splits to {"js","txt"}. Empty entries are dropped, so an empty extNames
            // lists no files.
            string[] exts = extNames.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            List<FileInfo> files = new List<FileInfo>();
            foreach (FileInfo f in new DirectoryInfo(path).GetFiles("*", SearchOption.AllDirectories))
            {
                string ext = f.Extension.TrimStart('.');
                // Whole, case-insensitive match. A file without an extension gives "", which never
                // matches.
                if (exts.Contains(ext, StringComparer.OrdinalIgnoreCase))
                {
                    files.Add(f);
                }
            }
            return files;
        }
    }
}
