/*
 * Starts the program by running the digitizer form, with visual styles, on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace PlotDitigizer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new PlotDigitizerForm());
        }
    }
}
