/*
 * Holds one line of an OrcamentoDevolucao, linking it to an OrcamentoItem and a Produto. It keeps
 * sale-side figures (QuantidadeVenda, TotalVenda) beside devolution-side ones
 * (QuantidadeDevolucao, TotalDevolucao) and pricing values. The constructor calls the virtual
 * Discriminator with "2", which writes TipoMovimento through its property setter, so a new
 * instance carries that tag before any caller touches it. Every other member is a virtual property
 * over a private field whose accessors log exceptions via Singletons.ExceptionLogger and rethrow
 * them. No member computes or cross-checks another.
 */
using System;

namespace Gestor.Modelos
{
    public class OrcamentoDevolucaoItem : Modelo
    {
        /// <summary>
        /// Because Discriminator is virtual, a derived class's override runs here, before that
        /// derived class's own constructor body. With the base version, new
        /// OrcamentoDevolucaoItem().TipoMovimento is already "2".
        /// </summary>
        public OrcamentoDevolucaoItem() { this.Discriminator("2"); }

        /// <summary>
        /// Owning devolution, null until set. Assigning it only stores the reference; it does not
        /// add this item to the devolution.
        /// </summary>
        OrcamentoDevolucao _Devolucao;
        public virtual OrcamentoDevolucao Devolucao
        {
            get
            {
                try
                {
                    return this._Devolucao;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    // The bare throw keeps the original exception and stack trace, so logging here
                    // never changes what the caller catches.
                    throw;
                }
            }
            set
            {
                try
                {
                    this._Devolucao = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The budget line this entry refers to. It is set independently of Produto, and neither
        /// setter reads or updates the other.
        /// </summary>
        OrcamentoItem _OrcamentoItem;
        public virtual OrcamentoItem OrcamentoItem
        {
            get
            {
                try
                {
                    return this._OrcamentoItem;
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
                    this._OrcamentoItem = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The sale-side quantity and total sit beside the devolution-side pair further down, so
        /// one row carries both sets of figures. All four start at 0 and are never compared with
        /// each other here.
        /// </summary>
        decimal _QuantidadeVenda;
        public virtual decimal QuantidadeVenda
        {
            get
            {
                try
                {
                    return this._QuantidadeVenda;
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
                    this._QuantidadeVenda = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Stored as assigned; it is not recomputed from QuantidadeVenda or ValorUnitario when
        /// either changes.
        /// </summary>
        decimal _TotalVenda;
        public virtual decimal TotalVenda
        {
            get
            {
                try
                {
                    return this._TotalVenda;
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
                    this._TotalVenda = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }


        /// <summary>
        /// The devolution-side quantity is not bounded by QuantidadeVenda. For example, 5 against a
        /// sale quantity of 3 is stored as given, and so are zero and negative values.
        /// </summary>
        decimal _QuantidadeDevolucao;
        public virtual decimal QuantidadeDevolucao
        {
            get
            {
                try
                {
                    return this._QuantidadeDevolucao;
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
                    this._QuantidadeDevolucao = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Set independently of QuantidadeDevolucao and ValorUnitario; no member of this class
        /// recalculates it.
        /// </summary>
        decimal _TotalDevolucao;
        public virtual decimal TotalDevolucao
        {
            get
            {
                try
                {
                    return this._TotalDevolucao;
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
                    this._TotalDevolucao = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Until assigned, this holds the enum's zero value, whichever member that is, because the
        /// constructor sets only TipoMovimento.
        /// </summary>
        Gestor.Enums.TipoDevolucaoTrocaEnum _Tipo;
        public virtual Gestor.Enums.TipoDevolucaoTrocaEnum Tipo
        {
            get
            {
                try
                {
                    return this._Tipo;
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
                    this._Tipo = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Written first by the constructor through Discriminator. A later assignment replaces the
        /// "2" like any other value, because the setter does not guard it.
        /// </summary>
        string _TipoMovimento;
        public virtual string TipoMovimento
        {
            get
            {
                try
                {
                    return this._TipoMovimento;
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
                    // A failed write here, including the one made from the constructor, goes to
                    // LogSetterError with the attempted value before rethrowing.
                    this._TipoMovimento = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// A third quantity field alongside QuantidadeVenda and QuantidadeDevolucao; the class does
        /// not tie it to either of them.
        /// </summary>
        decimal _Quantidade;
        public virtual decimal Quantidade
        {
            get
            {
                try
                {
                    return this._Quantidade;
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
                    this._Quantidade = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The unit value is a stored number only. Changing it does not touch ValorBruto,
        /// ValorLiquido or any total.
        /// </summary>
        decimal _ValorUnitario;
        public virtual decimal ValorUnitario
        {
            get
            {
                try
                {
                    return this._ValorUnitario;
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
                    this._ValorUnitario = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Any sign is accepted. How a positive or negative amount is applied is left to the code
        /// that reads it, since nothing here uses it.
        /// </summary>
        decimal _DescontoAcrescimo;
        public virtual decimal DescontoAcrescimo
        {
            get
            {
                try
                {
                    return this._DescontoAcrescimo;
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
                    this._DescontoAcrescimo = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// The product reference is null until set, and it is assigned independently of
        /// OrcamentoItem.
        /// </summary>
        Produto _Produto;
        public virtual Produto Produto
        {
            get
            {
                try
                {
                    return this._Produto;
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
                    this._Produto = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Stored, not derived. With Quantidade 2 and ValorUnitario 10, ValorBruto stays 0 until a
        /// caller assigns 20 or any other number.
        /// </summary>
        decimal _ValorBruto;
        public virtual decimal ValorBruto
        {
            get
            {
                try
                {
                    return this._ValorBruto;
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
                    this._ValorBruto = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Likewise independent. It is not computed from ValorBruto and DescontoAcrescimo, so
        /// keeping the three consistent is up to whoever sets them.
        /// </summary>
        decimal _ValorLiquido;
        public virtual decimal ValorLiquido
        {
            get
            {
                try
                {
                    return this._ValorLiquido;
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
                    this._ValorLiquido = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Grava o valor que distingue as linhas deste tipo na coluna mapeada TipoMovimento.
        /// </summary>
        protected virtual void Discriminator(string valor)
        {
            // Goes through the TipoMovimento setter rather than the field, so a failure in this
            // write is logged with its value like any other assignment.
            this.TipoMovimento = valor;
        }
    }

}
