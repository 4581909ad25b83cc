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
            Application.Run(new frmPrincipal());
        }
    }
}
