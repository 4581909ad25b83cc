/*
 * Checks whether the database has the tables the PDV needs and writes PDV settings into it.
 * VerificarEstruturaPDV runs a table existence check and, if the check returns 0, closes the
 * loading screen and asks the user whether to configure the database automatically.
 * ExportarConfiguracaoPDV runs one of two statements depending on another existence check: a
 * formatted statement with no parameters, or a parameterized statement whose values are all read
 * from AppInfo.Configuracao. ExportarTerminaisPDV runs its formatted statement only when its own
 * existence check returns 0. Both export methods format statements with a value taken from
 * ConnectionHolder.Current.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Gestor.Modelos;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Singletons;

namespace Gestor.Ferramentas
{
    /// <summary>
    /// Classe auxiliar para gerenciar configurações do PDV
    /// </summary>
    public static partial class PDVUtil
    {
        /// <summary>
        /// Verifica se o sistema está configurado para funcionar com PDV
        /// </summary>
        public static bool VerificarEstruturaPDV()
        {
            // Verificar se as tabelas necessárias existem
            if (StaticHolder0503.CheckTableExists("configuracao_pdv", "TP_PLASTICO_ETIQUETA", StringTable.GetString(374568)) == 0)
            {
                // The loading screen is closed first so the question below is not shown while it
                // is still on screen.
                Holder0446.CloseLoading();
                
                // Modal Yes/No prompt; the method's result depends only on the user's answer from
                // here on.
                var result = MessageBox.Show(
                    "O banco de dados não está configurado corretamente para o PDV.\n\n" +
                    "Deseja configurar automaticamente agora?", 
                    "Configuração do PDV", 
                    MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Question);
                    
                // True here means the user accepted automatic setup, not that the structure
                // exists. Callers receive the same true in both cases.
                return result == DialogResult.Yes;
            }
            
            // A nonzero check result means the structure is present, so true is returned without
            // asking the user.
            return true;
        }
        
        public static void ExportarConfiguracaoPDV()
        {
            // Declared outside the try so the finally block can still reach and dispose it.
            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            try
            {
                var conn = InternalHolder010.OpenSession().Connection;
                // The command is typed as MySqlCommand so that AddWithValue can be used on its
                // parameter collection below.
                cmd = InternalHolder010.OpenSession().Connection.CreateCommand() as MySql.Data.MySqlClient.MySqlCommand;
                
                // A result of 0 from the check selects the formatted statement, which has no
                // parameters. Any other result selects the parameterized statement.
                if (StaticHolder0503.CheckTableExists("configuracao", StringTable.GetString(229121), "") == 0)
                {
                    // The statement text is filled in with a value computed from
                    // ConnectionHolder.Current. No parameters are bound in this branch.
                    cmd.CommandText = SingletonHolder09215.Format(StringTable.GetString(374919), StaticHolder0472.Invoke(ConnectionHolder.Current));
                }
                else
                {
                    // Each parameter below pairs a name from StringTable with one value read from
                    // AppInfo.Configuracao. The names must match the placeholders in this
                    // statement text.
                    cmd.CommandText = StringTable.GetString(378749);
                    cmd.Parameters.AddWithValue(StringTable.GetString(382967), SingletonHolder01321.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(382976), InstanceHolder0458.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(382981), SingletonHolder05516.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(361289), Holder77.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383008), SingletonHolder12219.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(361314), Holder1014.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(361327), InstanceHolder05810.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(361340), SingletonHolder0322.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(361345), SharedHolder035.Invoke(AppInfo.Configuracao));
                    // This value and the next are read from the object that Holder0822 returns for
                    // the configuration, not from the configuration directly.
                    cmd.Parameters.AddWithValue(StringTable.GetString(383029), InstanceHolder1279.Invoke(Holder0822.Invoke(AppInfo.Configuracao)));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383052), SingletonHolder0634.Invoke(Holder0822.Invoke(AppInfo.Configuracao)));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383079), Holder1145.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383096), SingletonHolder06910.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383111), Slot056.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383146), ConfigHolder15.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383195), ZephyrHolder.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383240), ConfigHolder17.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383295), LucidLantern.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383344), Holder1423.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383377), SingletonHolder07812.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383400), JollyKestrel.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383425), SelfInstanceHolder1182.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383476), ConfigHolder23.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383517), SingletonHolder13312.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383550), SingletonHolder110.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383593), SingletonHolder834.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383642), Holder1187.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383683), LanternSentinel.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383742), InstanceHolder0037.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383795), InstanceHolder0716.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383862), SingletonHolder0636.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383925), SharedHolder080.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383950), StaticHolder027.Invoke(AppInfo.Configuracao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(383981), InstanceHolder12313.Invoke(AppInfo.Configuracao));
                    // The movement type may be absent. It is read once so that it can be
                    // null-checked before its value is taken.
                    Gestor.Modelos.TipoMovimentacao tipoMovimentacao = SingletonHolder027.Invoke(AppInfo.Configuracao);
                    // If no movement type is set, the parameter is bound to a null int?. Otherwise
                    // it is bound to the value SharedHolder127 returns for that type.
                    cmd.Parameters.AddWithValue(StringTable.GetString(384016), tipoMovimentacao == null ? (int?)null : SharedHolder127.Invoke(tipoMovimentacao));
                    cmd.Parameters.AddWithValue(StringTable.GetString(384071), InstanceHolder0698.Invoke(AppInfo.Configuracao));
                }
                
                // Runs whichever statement the branch above selected. There is no catch, so
                // database errors reach the caller.
                int affectedRows = cmd.ExecuteNonQuery();
            }
            finally
            {
                // Runs on success and on error, so the command is released before any exception
                // leaves the method.
                if (cmd != null) cmd.Dispose();
            }
        }
        
        /// <summary>
        /// Creates the PDV terminal table structure only when it is reported as missing. Otherwise
        /// it does nothing.
        /// </summary>
        public static void ExportarTerminaisPDV()
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            // The session is disposed when this block ends, whether or not a statement ran.
            using (var sessao = InternalHolder010.OpenSession())
            {
                var conn = sessao.Connection;

                // Only a result of 0 from the existence check runs the statement. Any other result
                // skips straight to closing the session.
                if (StaticHolder0503.CheckTableExists("configuracao_pdv_terminal", StringTable.GetString(229121), "") == 0)
                {
                    cmd = conn.CreateCommand() as MySql.Data.MySqlClient.MySqlCommand;
                    try
                    {
                        // This works like the formatted branch of ExportarConfiguracaoPDV: a
                        // StringTable entry is formatted with the value from
                        // ConnectionHolder.Current, and no parameters are bound.
                        cmd.CommandText = SingletonHolder09215.Format(StringTable.GetString(384159), StaticHolder0472.Invoke(ConnectionHolder.Current));
                        cmd.ExecuteNonQuery();
                    }
                    finally
                    {
                        // Releases the command even when execution throws. The enclosing using
                        // block then disposes the session.
                        if (cmd != null) cmd.Dispose();
                    }
                }
            }
        }
    }
}
