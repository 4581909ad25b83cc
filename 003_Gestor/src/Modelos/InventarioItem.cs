/*
 * Holds one inventory line: a product, its owning inventory and nine decimal amounts, each stored
 * as given with no calculation between them. Every property reads or writes its own private field
 * inside a try/catch that passes the exception to ExceptionLogger, along with this object and, for
 * setters, the incoming value, then rethrows it. The alias region at the end exposes the same
 * fields under a second set of names, so both names always show the same value.
 */
using System;
using Singletons;

namespace Gestor.Modelos
{
    /// <summary>
    /// Every member is virtual, so a subclass can override any accessor. The aliases below call
    /// these virtual properties, so such overrides also apply when the alias names are used.
    /// </summary>
    public class InventarioItem: Modelo
    {
        /// <summary>
        /// Both references stay null until assigned, because the parameterless constructor sets
        /// nothing.
        /// </summary>
        private Produto cProduto;
        private Inventario cInventario;
        public InventarioItem() { }

        public virtual Produto Produto
        {
            // The bare throw rethrows the same exception after logging, keeping its original stack
            // trace.
            get { try { return cProduto; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { cProduto = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        public virtual Inventario Inventario
        {
            get { try { return cInventario; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { cInventario = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        /// <summary>
        /// Decimal fields start at zero, so an item that is never assigned reads 0 for every
        /// amount.
        /// </summary>
        private decimal cValorVenda;
        public virtual decimal ValorVenda
        {
            get { try { return cValorVenda; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { cValorVenda = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        private decimal cValorMedio;
        public virtual decimal ValorMedio
        {
            get { try { return cValorMedio; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { cValorMedio = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        private decimal cSaldoEstoque;
        public virtual decimal SaldoEstoque
        {
            get { try { return cSaldoEstoque; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { cSaldoEstoque = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        /// <summary>
        /// ValorTotal is stored, not computed: setting SaldoEstoque to 10 and ValorMedio to 2
        /// leaves ValorTotal at whatever value was last assigned to it.
        /// </summary>
        private decimal cValorTotal;
        public virtual decimal ValorTotal
        {
            get { try { return cValorTotal; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { cValorTotal = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        private decimal cValorCompra;
        public virtual decimal ValorCompra
        {
            get { try { return cValorCompra; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { cValorCompra = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        private decimal cTotalCompra;
        public virtual decimal TotalCompra
        {
            get { try { return cTotalCompra; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { cTotalCompra = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        private decimal cValorCusto;
        public virtual decimal ValorCusto
        {
            get { try { return cValorCusto; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { cValorCusto = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        private decimal cTotalCusto;
        public virtual decimal TotalCusto
        {
            get { try { return cTotalCusto; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { cTotalCusto = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        #region Nomes usados por Inventario
        /// <summary>
        /// Each alias forwards to a primary property rather than to its field. For example, setting
        /// Quantidade = 5 runs the SaldoEstoque setter with its logging, and afterwards both
        /// Quantidade and SaldoEstoque return 5.
        /// </summary>
        public virtual decimal Quantidade { get { return SaldoEstoque; } set { SaldoEstoque = value; } }
        public virtual decimal PrecoVenda { get { return ValorVenda; } set { ValorVenda = value; } }
        public virtual decimal PrecoCusto { get { return ValorCusto; } set { ValorCusto = value; } }
        public virtual decimal PrecoCustoEntrada { get { return ValorCompra; } set { ValorCompra = value; } }
        public virtual decimal ValorEstoque { get { return ValorTotal; } set { ValorTotal = value; } }
        /// <summary>
        /// CustoSemICMSST stores into TotalCusto and CustoComICMS stores into TotalCompra, so a
        /// write to TotalCompra is seen through CustoComICMS and a write to TotalCusto through
        /// CustoSemICMSST.
        /// </summary>
        public virtual decimal CustoSemICMSST { get { return TotalCusto; } set { TotalCusto = value; } }
        public virtual decimal CustoComICMS { get { return TotalCompra; } set { TotalCompra = value; } }
        #endregion
    }
}
