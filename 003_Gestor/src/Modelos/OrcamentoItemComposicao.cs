/*
 * Pairs one OrcamentoItem (Item) with a Produto (Composicao) and a decimal ValorComposicao. Each
 * of the three members is a virtual property over a private field. Its getter logs any exception
 * through Singletons.ExceptionLogger and rethrows it, and its setter does the same while also
 * passing the value being assigned.
 */
using System;

namespace Gestor.Modelos
{
    public class OrcamentoItemComposicao : Modelo
    {
        public OrcamentoItemComposicao() { }

        /// <summary>
        /// Owning item, null until set. Storing it does not add this entry to the item.
        /// </summary>
        OrcamentoItem _Item;
        public virtual OrcamentoItem Item
        {
            get
            {
                try
                {
                    return this._Item;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._Item = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Holds a Produto object rather than another OrcamentoItem, and it is assigned
        /// independently of Item.
        /// </summary>
        Produto _Composicao;
        public virtual Produto Composicao
        {
            get
            {
                try
                {
                    return this._Composicao;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._Composicao = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Starts at 0 and is never derived from Composicao. An entry worth 12.50 holds 12.50 only
        /// once a caller assigns it.
        /// </summary>
        decimal _ValorComposicao;
        public virtual decimal ValorComposicao
        {
            get
            {
                try
                {
                    return this._ValorComposicao;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._ValorComposicao = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
    }
}
