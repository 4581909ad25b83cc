using System;
using System.Collections.Generic;
using System.Data;
using Gestor.Enums;
using MySql.Data.MySqlClient;

namespace Gestor.Modelos
{
    /// <summary>
    /// O que BaixaRetirar.cs e a janela da retirada chamam por outros nomes: Codigo é o Id, o cliente é o
    /// correntista, a data da retirada é a da entrega autorizada; Liberada é a baixa processada (ParcialFinalizado).
    /// </summary>
    public partial class BaixaRetirar
    {
        public virtual int Codigo => Id;
        protected virtual void SetCodigo(int codigo) { Id = codigo; }
        public virtual Correntista Correntista { get => Cliente; set => Cliente = value; }
        public virtual DateTime DataEntregaAutorizada { get => DataRetirada; set => DataRetirada = value; }

        public virtual StatusBaixaRetirar StatusBaixaRetirar =>
            Status == StatusRetirarEnum.ParcialFinalizado ? StatusBaixaRetirar.Liberada : StatusBaixaRetirar.Aberta;

        private IList<BaixaRetirarItem> itens;

        /// <summary>
        /// Os itens da retirada, lidos do banco (ListaItens) na primeira vez; vazio enquanto não foi gravada.
        /// </summary>
        public virtual IList<BaixaRetirarItem> Itens
        {
            get { return itens ?? (itens = Codigo > 0 ? ListaItens() : new List<BaixaRetirarItem>()); }
            set { itens = value; }
        }

        /// <summary>
        /// A baixa já processada (ParcialFinalizado) não pode mais ser alterada nem excluída: estorne-a antes.
        /// </summary>
        public virtual void PodeSerEditado()
        {
            if (Status == StatusRetirarEnum.ParcialFinalizado)
                throw new Exception("Não é possível efetuar a exclusão, pois a peça de produtos já foi baixada.");
        }
    }

    /// <summary>
    /// Situação da retirada na janela: aberta, ou liberada (baixa processada).
    /// </summary>
    public enum StatusBaixaRetirar
    {
        Aberta,
        Liberada
    }

    /// <summary>
    /// Comandos SQL na conexão principal, como BaixaRetirar os pede.
    /// </summary>
    public static class ConexaoRetirarExt
    {
        public static MySqlCommand GerarExecSql(this IDbConnection conexao, string sql)
        {
            return new MySqlCommand(sql, (MySqlConnection)conexao);
        }

        public static MySqlTransaction Transacao(this IDbConnection conexao)
        {
            return ((MySqlConnection)conexao).BeginTransaction();
        }
    }

    /// <summary>
    /// Valores lidos do banco: DBNull/null dão o padrão do tipo (ou null no texto).
    /// </summary>
    public static class TrataDados
    {
        public static int ParaInt(object valor) { return valor == null || valor is DBNull ? 0 : Convert.ToInt32(valor); }
        public static decimal ParaDecimal(object valor) { return valor == null || valor is DBNull ? 0 : Convert.ToDecimal(valor); }
        public static string ParaStringOuNulo(object valor) { return valor == null || valor is DBNull ? null : valor.ToString(); }
    }
}
