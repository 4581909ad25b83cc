/*
 * Starts the desktop application on a single-threaded apartment thread. It turns on visual styles,
 * registers the DevExpress bonus skins and sets Segoe UI 8 with the Office 2013 skin as defaults,
 * then runs frmPrincipal as the main form until it closes.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Utils;
using Gestor;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Ferramentas;
using MySql.Data.MySqlClient;
using NHibernate;
using Newtonsoft.Json;
using SuperLockNet4;
using SuperNF.Classes;
using System;
using System.Data.Common;
using System.ServiceModel;
using System.Windows.Forms;

namespace CentralGestor
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both of these calls must come before any window is created, because
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            BonusSkins.Register();
            AppearanceObject.DefaultFont = new System.Drawing.Font("Segoe UI", 8);
            UserLookAndFeel.Default.SetSkinStyle("Office 2013");
            Application.Run(new frmPrincipal());
        }
    }
}
