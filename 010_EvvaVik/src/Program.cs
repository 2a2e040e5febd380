using System;
using System.Windows.Forms;

namespace EvvaVik
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：打开设备搜索与连接窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ConnectForm());
        }
    }
}
