/*
 * Records an audit entry for an action on a table row. RegistrarAcao hands the work to a new
 * background thread. That thread builds an Auditoria from the arguments and the current local
 * time, then saves and commits it through TransacaoDb. The caller returns without waiting for the
 * save to finish.
 */
using System;
using System.Windows.Forms;

namespace Gestor.Modelos
{
    public class Auditoria : Modelo
    {
        public Auditoria() { }

        public virtual DateTime DataHora { get; set; }
        public virtual string Usuario { get; set; }
        public virtual string Tabela { get; set; }
        public virtual string Registro { get; set; }
        public virtual string Acao { get; set; }
        public virtual string Campos { get; set; }

        public static void RegistrarAcao(string tabela, string registro, string usuario, string acao, string campos = "")
        {
            try
            {
                // Only a failure to start the thread reaches the catch below, because errors
                // inside RegistrarAcaoBanco happen on the new thread.
                new System.Threading.Thread(delegate () { RegistrarAcaoBanco(tabela, registro, usuario, acao, campos); }).Start();
            }
            catch (Exception e)
            {
                DialogResult opcao = MessageBox.Show("Você gostaria que um relatório de erros fosse enviado para o NFe Vendas (suporte)?\n\n" + e.Message, "Erro", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
        }

        static void RegistrarAcaoBanco(string tabela, string registro, string usuario, string acao, string campos = "") 
        {
            Auditoria log = null;
            try
            {

                log = new Auditoria();
                log.Tabela = tabela;
                log.Registro = registro;
                log.Usuario = usuario;
                log.Acao = acao;
                log.Campos = campos;
                // The time is taken when the background thread runs, so it can fall slightly after
                // the call to RegistrarAcao.
                log.DataHora = DateTime.Now;
                new TransacaoDb().Session.Save(log);
                new TransacaoDb().Commit();
            }
            catch (Exception)
            {
            }
        }
    }
}
