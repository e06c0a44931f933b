/*
 * Declares ADORUN's per-instance state (counters, a refresh flag, a thread slot, an export string)
 * and a comparer that orders FileInfo objects by creation time.
 */
using System;
using System.IO;
using System.Threading;
using System.Collections;
using System.Security.Cryptography;
using System.Windows.Forms;
namespace RUN
{
    /// <summary>
    /// 字符类型分类
    /// UCS-2 码：简写U DCS：简写D BCS：简写B.
    /// </summary>
    public partial class ADORUN : IDisposable
    {
        dt.Database dt = new dt.Database();  //load db
        int NysNameS  = 0;    //tuxiangshu
        int NysNameS1 = 0;   //zhongshu
        int FlushMemorys = 0;   //是否刷新
        bool BchushhuaBind = true;   //yingyong
        Thread chushhuaBind = null;   //threadchushhua
        public ADORUN(){}
        /// <summary>
        /// 文件比较器派生类
        /// </summary>
        public class FileComparer : IComparer
        {

            /// <summary>
            /// Sorts earlier-created files first; an argument that is not a FileInfo becomes null
            /// through "as" and throws on the property access.
            /// </summary>
            int IComparer.Compare(object o1, object o2)
            {
                FileInfo f1 = o1 as FileInfo;
                FileInfo f2 = o2 as FileInfo;
                return f1.CreationTime.CompareTo(f2.CreationTime);
            }
        }

        string strZifu = "";   //导出的字符串
    }
}
