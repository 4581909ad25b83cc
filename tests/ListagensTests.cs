using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Gestor.Models.Fiscal;
using Gestor.Views.Core;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    // Listagens: the lists on ListaPadrao/ListaBase. Nothing in the program opens the built ones (frmListaNotaFiscal,
    // frmListaPessoa, frmListaProduto) and none of them supplies the CarregarRegistros its base asks of every list.
    public class ListagensTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";

        private class ListaNotas : Gestor.Listagens.frmListaNotaFiscal
        {
            public override IList CarregarRegistros()
            {
                return RegistrosPadrao<NotaFiscal>("where natureza_operacao = @natureza", new { natureza = "VENDA LISTA" });
            }
        }

        // The old default list shows its own Adicionar/Alterar/Remover buttons on the form's bar manager.
        [Fact]
        public void Old_default_list_shows_its_add_alter_remove_buttons()
        {
            using (var lista = new ListaPadraoOld())
                Assert.Superset(new HashSet<string> { "Adicionar", "Alterar", "Remover" }, new HashSet<string>(lista.barManager1.Bars.SelectMany(b => b.ItemLinks).Select(l => l.Caption)));
        }

        // The invoice list, given the CarregarRegistros its base asks for (read through the base's own
        // RegistrosPadrao), lists the invoices saved in MariaDB when the program asks lists to refresh on
        // activation, and as a selection list a double-click hands back the clicked invoice.
        [Fact]
        public void Invoice_list_lists_the_saved_invoices_and_hands_back_the_double_clicked_one()
        {
            string script;
            using (var leitor = new StreamReader(typeof(Gestor.Conexao).Assembly.GetManifestResourceStream("Gestor.Scripts.Script0001_TabelasModelos.sql")))
                script = leitor.ReadToEnd();
            Func<string, string> tabela = nome =>
            {
                int inicio = script.IndexOf("CREATE TABLE IF NOT EXISTS `" + nome + "` (");
                return script.Substring(inicio, script.IndexOf(");", inicio) + 2 - inicio);
            };
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS listagens_notas; CREATE DATABASE listagens_notas; USE listagens_notas;" + tabela("nota_fiscal") + tabela("configuracao")
                    + "INSERT INTO nota_fiscal (numero, natureza_operacao) VALUES ('101', 'VENDA LISTA'), ('102', 'VENDA LISTA'), ('103', 'OUTRA')", cx).ExecuteNonQuery();
            }
            Gestor.Conexao.SetConexao(new MySqlConnection(Servidor + ";Database=listagens_notas"));

            // The invoice model reads the company in use (the login's); Configuracao's constructor runs hidden calls.
            var configuracao = Gestor.AppInfo.Configuracao;
            Gestor.AppInfo.Configuracao = (Gestor.Modelos.Configuracao)FormatterServices.GetUninitializedObject(typeof(Gestor.Modelos.Configuracao));
            Gestor.AppInfo.Configuracao.Empresa = (Gestor.Modelos.Empresa)FormatterServices.GetUninitializedObject(typeof(Gestor.Modelos.Empresa));
            var tecla = GlobalUtilidades.TeclaAcaoBotao;
            GlobalUtilidades.TeclaAcaoBotao = new GlobalUtilidades.TeclaAcao { AtualizarLista = true };
            try
            {
                using (var frm = new ListaNotas { TipoLista = Gestor.Enums.TipoListaEnum.Selecao })
                {
                    frm.Show();
                    // Xvfb has no window manager to activate the window: raised as activation raises it.
                    typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { EventArgs.Empty });
                    for (int i = 0; i < 300 && frm.gvRegistros.RowCount == 0; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    Assert.Equal(new[] { "101", "102" }, Enumerable.Range(0, frm.gvRegistros.RowCount).Select(i => ((NotaFiscal)frm.gvRegistros.GetRow(i)).Numero).OrderBy(n => n));

                    frm.gvRegistros.FocusedRowHandle = 1;
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm.gridRegistros, new object[] { EventArgs.Empty });
                    Assert.Same(frm.gvRegistros.GetRow(1), frm.Registro);
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
            }
            finally
            {
                GlobalUtilidades.TeclaAcaoBotao = tecla;
                Gestor.AppInfo.Configuracao = configuracao;
            }
        }
    }
}
