using System;
using System.Windows.Forms;

namespace GallaNor
{
    static class Program
    {
        /// <summary>
        /// Installer to run, the first command-line argument.
        /// </summary>
        public static string PathUpdate { get; private set; }

        [STAThread]
        static void Main(string[] args)
        {
            PathUpdate = args.Length > 0 ? args[0] : null;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var form = new frmPrincipal();
            // Mono raises Load before the window exists; making it first lets the update thread's
            // Invoke calls reach the form's own thread.
            _ = form.Handle;
            Application.Run(form);
        }
    }
}
