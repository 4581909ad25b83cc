/*
 * Represents one product line inside a promotion: its owning Promocao, the Produto, the ValorVenda
 * price and the Inativo and RegistroModificado flags, each kept in a private field behind virtual
 * accessors that log any exception with the instance, plus the value on set, before rethrowing.
 * Promocao.ItemsAtivos filters these items on Inativo, so flipping either Inativo or its inverse
 * Ativo changes whether an item appears on the next read. The last four auto-properties hold form
 * state with no logging wrapper and no link to the fields above.
 */
using Dapper;
using FiscalBr.EFDContribuicoes.Concretos.Verificadores;
using Gestor.Classes;
using Gestor.Interfaces;
using System;

namespace Gestor.Modelos
{
    public class PromocaoItem : ModeloSincronizacao
    {
        /// <summary>
        /// Back-reference to the owning promotion; assigning it does not add this item to that
        /// promotion's Items list, so the caller must set both sides.
        /// </summary>
        private Promocao _promocao;
        private Produto _produto;
        /// <summary>
        /// The sale price is stored exactly as set; nothing here ties it to
        /// Promocao.PercentualDesconto or to PrecoOriginal.
        /// </summary>
        private decimal _valorVenda;
        private bool _inativo;
        /// <summary>
        /// Only stored and returned by its property; nothing in this class sets it to true when
        /// another property changes.
        /// </summary>
        private bool _registroModificado;

        public PromocaoItem()
        { }

        public virtual Promocao Promocao
        {
            get
            {
                try
                {
                    return this._promocao;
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
                    this._promocao = value;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this, value);
                    throw;
                }
            }
        }

        public virtual Produto Produto
        {
            get
            {
                try
                {
                    return this._produto;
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
                    this._produto = value;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this, value);
                    throw;
                }
            }
        }

        public virtual decimal ValorVenda
        {
            get
            {
                try
                {
                    return this._valorVenda;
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
                    this._valorVenda = value;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Ativo reads and writes this same field inverted, so setting Ativo to true stores Inativo
        /// as false and the item then passes the ItemsAtivos filter.
        /// </summary>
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

        public virtual bool RegistroModificado
        {
            get
            {
                try
                {
                    return this._registroModificado;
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
                    this._registroModificado = value;
                }
                catch (Exception ex)
                {
                    LogExcecoes.EscreverNoLogDeExcecoes(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// O que frmPromocao lê e marca no item: ativo (o contrário de Inativo), o preço do produto antes da promoção, se foi
        /// selecionado para levar o preço ao produto, e a marca de item novo com o seu contador local; sem coluna no mapeamento.
        /// </summary>
        public virtual bool Ativo { get => !Inativo; set => Inativo = !value; }
        /// <summary>
        /// Defaults to 0 until a caller fills it; nothing here copies it from Produto.
        /// </summary>
        public virtual decimal PrecoOriginal { get; set; }
        public virtual bool Selecionado { get; set; }
        /// <summary>
        /// Novo and LocalId start as false and 0 on a new instance, since the constructor assigns
        /// neither.
        /// </summary>
        public virtual bool Novo { get; set; }
        public virtual long LocalId { get; set; }
    }
}
