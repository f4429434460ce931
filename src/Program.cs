/*
 * Starts the Windows Forms application with visual styles and GDI-based text rendering, running
 * MainForm until that window closes.
 */
using System;
using System.Windows.Forms;

namespace Smarterbox_Configurator
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
