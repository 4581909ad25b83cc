/*
 * Holds one label entry that pairs a product with a decimal quantity and a description, each kept
 * in a private field behind a property. Every getter and setter reports an exception to
 * ExceptionLogger with this instance, and setters also pass the incoming value, before rethrowing
 * it. The alias members at the end go through those same properties, so both sets of names share
 * one state and one logging path. Nothing is validated: null, zero or negative values are stored
 * as given.
 */
using System;
using Singletons;
using Gestor.Menus;
using Gestor.Modelos;

namespace Gestor
{
    public class ProdutoEtiqueta
    {
        /// <summary>
        /// Reference type with no initializer, so it is null until Produto or SetProduto assigns
        /// it.
        /// </summary>
        private Produto produto;
        private decimal quantidade;
        private string descricao;

        public Produto Produto
        {
            get
            {
                try
                {
                    return produto;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    // A bare throw rethrows the caught exception with its original stack trace
                    // after logging.
                    throw;
                }
            }
            set
            {
                try
                {
                    produto = value;
                }
                catch (Exception ex)
                {
                    // Passing value lets the log record what was being assigned when the failure
                    // happened.
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        public decimal Quantidade
        {
            get
            {
                try
                {
                    return quantidade;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    quantidade = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        public string Descricao
        {
            get
            {
                try
                {
                    return descricao;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    descricao = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        #region Nomes usados pelo frmEtiquetas
        /// <summary>
        /// Read-only alias of Descricao; the text is changed through Edit.
        /// </summary>
        public string Nome { get { return Descricao; } }
        /// <summary>
        /// Read-only alias of Quantidade; the quantity is changed through AlteraQtd.
        /// </summary>
        public decimal QtdeEtiqueta { get { return Quantidade; } }
        /// <summary>
        /// Assigns through the property rather than the field, so this write is covered by the
        /// setter's logging.
        /// </summary>
        public void Edit(string nome) { Descricao = nome; }
        public void AlteraQtd(decimal quantidade) { Quantidade = quantidade; }
        public void SetProduto(Produto produto) { Produto = produto; }
        #endregion
    }
}
