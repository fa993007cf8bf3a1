/*
 * Starts the Windows Forms app: turns on visual styles, calls Helper.Init, then runs frmMain until
 * it closes.
 */
using System;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
    /// <summary>程序入口</summary>
    public class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Helper.Init();
            Application.Run(new frmMain());
        }
    }
}
