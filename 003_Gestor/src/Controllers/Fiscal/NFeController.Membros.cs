using System;
using System.Data;
using Gestor.Models.Fiscal;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        /// <summary>
        /// A conexão compartilhada sob o nome que as consultas da nota usam.
        /// </summary>
        private IDbConnection db => Conexao.GetConexao();

        /// <summary>
        /// Texto SQL guardado sob o nome (recurso SQL): os textos não vêm no código.
        /// </summary>
        private string GetSql(string nome)
        {
            throw new NotSupportedException("NFeController.GetSql");
        }

        /// <summary>
        /// Modelo de SELECT do tipo ({0} corpo, {1} filtro): não vem no código.
        /// </summary>
        private string GetSelectSql<T>()
        {
            throw new NotSupportedException("NFeController.GetSelectSql");
        }

        /// <summary>
        /// Grava as alterações do item da nota, na transação dada.
        /// </summary>
        private void EditarItemNfe(NotaFiscal notaFiscal, NotaFiscalItem item, IDbTransaction transacao)
        {
            Atualizar(item, transacao);
        }

        /// <summary>
        /// Transmite a nota ao autorizador (o botão Transmitir da tela da nota): AutorizarNFe.
        /// </summary>
        public void Transmitir(NotaFiscal notaFiscal)
        {
            AutorizarNFe(notaFiscal);
        }
    }

    public partial class FiscalController
    {
        /// <summary>
        /// Os totais da nota recalculados dos itens: a versão que os tem (NFeController.RecalculoValores.cs, fora do build)
        /// é de outro modelo da nota; aqui na base, para não repetir o membro dela.
        /// </summary>
        protected void RecalcularValoresNFe(NotaFiscal notaFiscal, IDbTransaction transacao = null)
        {
            throw new NotSupportedException("NFeController.RecalcularValoresNFe");
        }
    }
}
