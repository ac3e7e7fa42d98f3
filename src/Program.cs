using System;
using System.Windows.Forms;

namespace RecorderManager
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Mono creates a form's BindingContext on its first use, and a grid that sees it come ends
            // the edit in progress: the first unit or decimal-place edit of 硬件编辑 would be lost.
            Application.Run(new MainFrame { BindingContext = new BindingContext() });
        }
    }
}
