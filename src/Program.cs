/*
 * Starts the WinForms message loop on PalletForm after enabling visual styles; closing that form
 * ends the application.
 */
using System;
using System.Windows.Forms;

namespace ZenvaRen.UI
{
    static class Program
    {
        /// <summary>
        /// 程序入口：打开启动窗体（登录）
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PalletForm());
        }
    }
}
