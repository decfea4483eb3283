/*
 * Starts the Windows Forms app on an STA thread with visual styles and GDI text rendering, then
 * runs a new Main form until it closes.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Interconnection;

namespace Timer{
    internal static class Program{
        /// <summary>
        /// Hlavní vstupní bod aplikace.
        /// </summary>
        [STAThread]
        static void Main(){
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
