using System;
using System.Windows.Forms;

namespace GARMEVEX
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Visual styles and text rendering must be set before any form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
			var bridavan = new GARMEVEX();
            // Command-line arguments go to the form before it is shown.
            bridavan._openArgs = args;
			Application.Run(bridavan);
        }
    }
}
