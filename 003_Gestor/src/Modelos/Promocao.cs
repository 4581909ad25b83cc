/*
 * Models a discount promotion with a description, a start and end date, an inactive flag, a
 * discount percentage, a DiasPromocao string and a list of PromocaoItem entries, and deletes its
 * own row through a Dapper connection obtained from NHibernateHelper. Every mapped property wraps
 * its field access in a try/catch that writes the exception, the instance and, on set, the
 * incoming value to LogExcecoes before rethrowing. The item list is created empty in the
 * constructor, read back filtered by ItemsAtivos and exposed again under the alias Itens, all
 * sharing one underlying field.
 */
using Dapper;
using FiscalBr.EFDContribuicoes.Concretos.Verificadores;
using Gestor.Classes;
using Gestor.Interfaces;
using NHibernate.Mapping;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Gestor.Modelos
{
    /// <summary>
    /// All public members are virtual, which NHibernate needs in order to generate lazy-loading
    /// proxies for the entity.
    /// </summary>
    public class Promocao : ModeloSincronizacao, IRegistroExclusao
    {
        private string _descricao;
        private DateTime _dataInicial;
        private DateTime _dataFinal;
        private bool _inativo;
        private decimal _percentualDesconto;
        private IList<PromocaoItem> _items;
        private string _diasPromocao;

        public Promocao()
        {
            // Starting with an empty list keeps ItemsAtivos from failing on a fresh instance; if
            // Items is later set to null, the Where call there throws, and the exception is logged
            // and rethrown.
            this._items = new List<PromocaoItem>();
        }

        public virtual string Descricao
        {
            get
            {
                try
                {
                    return this._descricao;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this);
                    // The bare throw rethrows the same exception with its stack trace intact, so
                    // logging here adds a record without changing what callers catch.
                    throw;
                }
            }
            set
            {
                try
                {
                    this._descricao = value;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this, value);
                    throw;
                }
            }
        }

        public virtual DateTime DataInicial
        {
            get
            {
                try
                {
                    return this._dataInicial;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._dataInicial = value;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this, value);
                    throw;
                }
            }
        }

        public virtual DateTime DataFinal
        {
            get
            {
                try
                {
                    return this._dataFinal;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._dataFinal = value;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this, value);
                    throw;
                }
            }
        }

        public virtual bool Inativo
        {
            get
            {
                try
                {
                    return this._inativo;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._inativo = value;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this, value);
                    throw;
                }
            }
        }

        public virtual decimal PercentualDesconto
        {
            get
            {
                try
                {
                    return this._percentualDesconto;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._percentualDesconto = value;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The setter replaces the list reference outright, so Itens follows the new list, but any
        /// ItemsAtivos result taken earlier still holds the old items.
        /// </summary>
        public virtual IList<PromocaoItem> Items
        {
            get
            {
                try
                {
                    return this._items;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._items = value;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this, value);
                    throw;
                }
            }
        }

        public virtual string DiasPromocao
        {
            get
            {
                try
                {
                    return this._diasPromocao;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._diasPromocao = value;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Builds a new list on every read holding only items whose Inativo is false; for three
        /// items with one inactive it returns two, and adding to or removing from the result leaves
        /// Items unchanged.
        /// </summary>
        public virtual IList<PromocaoItem> ItemsAtivos
        {
            get
            {
                try
                {
                    return this.Items.Where(x => x.Inativo == false).ToList();
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this);
                    throw;
                }
            }
        }

        #region IRegistroExclusao

        /// <summary>
        /// Deletes by running a stored SQL text looked up by number, with this instance as Dapper's
        /// parameter object, so any named parameter in that text binds to the property of the same
        /// name. Returns true when at least one row was affected and false when none matched.
        /// </summary>
        public virtual bool ExcluirRegistro()
        {
            try
            {
                // The record being deleted is logged before the statement runs, so the entry
                // exists even when the delete then fails.
                LogExcecoes.EscreverNoLogDeExcecoes($"Excluindo registro: {this.Descricao}, Id: {this.Id}");
                var connectionDapper = NHibernateHelper.Instancia.CreateConnectionDapper();
                var sql = SQLs.Instancia().obterConsulta(570886);
                int resultado = connectionDapper.Execute(sql, this);
                // The connection is closed through the same helper that created it, after the
                // affected-row count has been read.
                NHibernateHelper.Instancia.CloseConnectionDapper();
                return resultado > 0;
            }
            catch (Exception ex)
            {
                LogExcecoes.EscreverNoLogDeExcecoes(ex, this);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Plain auto-property without the logging wrapper; it defaults to false and nothing in
        /// this class reads it.
        /// </summary>
        public virtual bool PermitirAlterarValor { get; set; }

        /// <summary>
        /// Os itens da promoção sob o nome que frmPromocao usa.
        /// </summary>
        public virtual IList<PromocaoItem> Itens => Items;
    }
}
