/*
 * Starts the Windows Forms app with visual styles on and runs the main form until it closes.
 */
using System;
using System.Windows.Forms;
using XmlToGDFF.Views;

namespace XmlToGDFF
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
