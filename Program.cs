/*
 * Starts a single-instance Windows Forms app: a named mutex stops a second launch, the
 * command-line arguments fill two static fields, and then Form1 runs.
 */
using System;
using System.Windows.Forms;

namespace demo20
{
    static class Program
    {
        /// <summary>
        /// The static field keeps a reference to the mutex for as long as the process runs.
        /// </summary>
        private static System.Threading.Mutex mutex = null;
        public static string g_strUsbDisk = "";
        /// <summary>
        /// 默认为0
        /// </summary>
        public static string g_strType = "0";
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool createNew = false;
            // createNew comes back false when a mutex with this name already exists, so this
            // process shows a notice and returns without opening a form.
            mutex = new System.Threading.Mutex(true, "高拍仪", out createNew);
            if (!createNew)
            {
                MessageBox.Show("高拍仪程序已运行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Exit();
                return;
            }
            if (args != null && args.Length > 0)
            {
                foreach (string mkey in args)
                {
                    // Example: the argument "E:;x" gives {"E:", "x"}, so g_strUsbDisk becomes "E:"
                    // and g_strType becomes "1". With several arguments, the last one sets the
                    // disk.
                    string[] ss = mkey.Split(new char[] { ';' });
                    if (ss.Length > 0)
                    {
                        g_strUsbDisk = ss[0];
                    }
                    if (ss.Length > 1)
                    {
                        g_strType = "1";
                    }
                }
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
    public enum OrderOption
    {
        UP = 1,
        Down = -1
    }
    /// <summary>
    /// 排序字段
    /// </summary>
    public enum SortOption
    {
        FileName = 0,
        Extension = 1,
        CreationTime = 2,
    }
}
