using System;
using System.Windows.Forms;

namespace LANSettingTool
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Main.MainInstance is set here, not in Main's constructor, because other classes
            // make throwaway Main objects only to call its message methods.
            LANSettingTool.Main.MainInstance = new LANSettingTool.Main();
            Application.Run(LANSettingTool.Main.MainInstance);
        }
    }
}
