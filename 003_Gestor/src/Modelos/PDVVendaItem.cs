/*
 * Holds one item of a PDVVenda as a plain data object: its position, description, owning PDVVenda
 * and Produto, quantity and amounts, discount and surcharge values, a cancellation flag, and a
 * block of ICMS, PIS, COFINS, IPI, CFOP and CST_CSOSN fields. Every field is private and reached
 * only through a virtual property whose getter returns the field and whose setter assigns it, with
 * no validation, rounding or derived calculation. Each accessor wraps its one statement in a try
 * block that hands any exception to ExceptionLogger, passing the item itself and, for setters, the
 * incoming value, and then rethrows it. No call order is required; a new item keeps the language
 * defaults until callers fill it in.
 */
using System;
using Singletons;

namespace Gestor.Modelos
{
    /// <summary>
    /// Classe de modelo que representa uma tabela no banco de dados.
    /// </summary>
    public class PDVVendaItem : Modelo
    {
        #region Atributos

        /// <summary>
        /// Sequencia is a plain Int32 with no uniqueness or range check here; it starts at 0, and
        /// any ordering of items within a Venda depends on callers assigning it.
        /// </summary>
        private Int32 _Sequencia;
        private String _Descricao;
        /// <summary>
        /// Venda and Produto are object references held as given; both start null and the setters
        /// accept null, so code that reads members through them must first make sure they were
        /// assigned.
        /// </summary>
        private PDVVenda _Venda;
        private Produto _Produto;
        /// <summary>
        /// Quantities and money amounts use Decimal, which keeps base-10 fractions such as 0.10
        /// exact, unlike Double.
        /// </summary>
        private Decimal _Quantidade;
        private Decimal _ValorUnitario;
        /// <summary>
        /// ValorTotal is stored, not computed: with Quantidade 2 and ValorUnitario 5.00 it stays 0
        /// until a caller sets it to 10.00, because nothing in this class recalculates it.
        /// </summary>
        private Decimal _ValorTotal;
        private Decimal _TotalTributos;
        private Boolean _Cancelado;

        private Decimal _ValorDesconto;
        private Decimal _ValorAcrescimo;
        private Decimal _TotalDesconto;
        private Decimal _TotalAcrescimo;

        /// <summary>
        /// Nota fiscal
        /// </summary>
        private Decimal _BaseICMS;
        /// <summary>
        /// These Decimal tax fields all start at 0 and take any value, negative included, and the
        /// class checks no relation between one field and another.
        /// </summary>
        private Decimal _BaseICMSST;
        private Decimal _ValorICMS;
        private Decimal _ValorICMSST;
        private Decimal _AliquotaICMS;
        private Decimal _BasePIS;
        private Decimal _ValorPIS;
        private Decimal _ValorPISST;
        private Decimal _AliquotaPIS;
        private Decimal _BaseCOFINS;
        private Decimal _ValorCOFINS;
        private Decimal _ValorCOFINSST;
        private Decimal _AliquotaCOFINS;
        /// <summary>
        /// The CST, CFOP and CST_CSOSN codes are kept as strings, so leading zeros survive; they
        /// start null and are not checked for length or content.
        /// </summary>
        private String _CST_IPI;
        private String _CST_PIS;
        private String _CST_COFINS;
        private String _CFOP;
        private String _CST_CSOSN;

        #endregion Atributos

        #region Construtor

        /// <summary>
        /// The empty constructor leaves each field at its language default, so a fresh item has
        /// zero amounts, a false Cancelado flag and null references and strings.
        /// </summary>
        public PDVVendaItem()
        {
        }

        #endregion Construtor

        #region Propriedades

        /// <summary>
        /// Each property follows one pattern: the getter returns the field, the setter assigns it,
        /// and the catch passes any exception to ExceptionLogger with this item (plus the value, in
        /// setters) before a bare throw rethrows it with its original stack trace. Being virtual,
        /// the properties can be overridden by a subclass, and a change to the pattern has to be
        /// repeated on every property to keep them uniform.
        /// </summary>
        public virtual Int32 Sequencia { get { try { return _Sequencia; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _Sequencia = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual String Descricao { get { try { return _Descricao; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _Descricao = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        /// <summary>
        /// This setter only stores the reference; it does nothing on the PDVVenda side, so the link
        /// is recorded on this item alone.
        /// </summary>
        public virtual PDVVenda Venda { get { try { return _Venda; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _Venda = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Produto Produto { get { try { return _Produto; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _Produto = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        /// <summary>
        /// Quantidade accepts zero, negative and fractional values alike, for example 0.5, since
        /// the setter performs no check.
        /// </summary>
        public virtual Decimal Quantidade { get { try { return _Quantidade; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _Quantidade = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Decimal ValorUnitario { get { try { return _ValorUnitario; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _ValorUnitario = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }

        public virtual Decimal ValorTotal { get { try { return _ValorTotal; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _ValorTotal = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Decimal TotalTributos { get { try { return _TotalTributos; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _TotalTributos = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        /// <summary>
        /// The totals getters return the same numbers whether Cancelado is true or false; setting
        /// it changes only this flag, leaving ValorTotal and every other amount as they were.
        /// </summary>
        public virtual Boolean Cancelado { get { try { return _Cancelado; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _Cancelado = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        /// <summary>
        /// ValorDesconto and ValorAcrescimo are stored apart from TotalDesconto and TotalAcrescimo;
        /// this class links none of the four to each other or applies any of them to ValorTotal.
        /// </summary>
        public virtual Decimal ValorDesconto { get { try { return _ValorDesconto; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _ValorDesconto = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Decimal ValorAcrescimo { get { try { return _ValorAcrescimo; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _ValorAcrescimo = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }

        public virtual Decimal TotalDesconto { get { try { return _TotalDesconto; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _TotalDesconto = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Decimal TotalAcrescimo { get { try { return _TotalAcrescimo; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _TotalAcrescimo = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }

        /// <summary>
        /// The tax properties from here down behave like the amount properties above; setters store
        /// the value without rounding, so 1.005 keeps its full scale until a caller rounds it.
        /// </summary>
        public virtual Decimal BaseICMS { get { try { return _BaseICMS; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _BaseICMS = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Decimal BaseICMSST { get { try { return _BaseICMSST; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _BaseICMSST = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Decimal ValorICMS { get { try { return _ValorICMS; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _ValorICMS = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Decimal ValorICMSST { get { try { return _ValorICMSST; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _ValorICMSST = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Decimal AliquotaICMS { get { try { return _AliquotaICMS; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _AliquotaICMS = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Decimal BasePIS { get { try { return _BasePIS; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _BasePIS = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Decimal ValorPIS { get { try { return _ValorPIS; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _ValorPIS = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Decimal ValorPISST { get { try { return _ValorPISST; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _ValorPISST = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Decimal AliquotaPIS { get { try { return _AliquotaPIS; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _AliquotaPIS = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Decimal BaseCOFINS { get { try { return _BaseCOFINS; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _BaseCOFINS = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Decimal ValorCOFINS { get { try { return _ValorCOFINS; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _ValorCOFINS = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Decimal ValorCOFINSST { get { try { return _ValorCOFINSST; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _ValorCOFINSST = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual Decimal AliquotaCOFINS { get { try { return _AliquotaCOFINS; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _AliquotaCOFINS = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        /// <summary>
        /// String code setters accept null or empty text and neither trim nor pad it, so "0" and
        /// "00" are stored as distinct values.
        /// </summary>
        public virtual String CST_IPI { get { try { return _CST_IPI; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _CST_IPI = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual String CST_PIS { get { try { return _CST_PIS; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _CST_PIS = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual String CST_COFINS { get { try { return _CST_COFINS; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _CST_COFINS = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        public virtual String CFOP { get { try { return _CFOP; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _CFOP = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        /// <summary>
        /// A new field added to this class needs both a private field above and a property here in
        /// the same try/catch form to match the rest.
        /// </summary>
        public virtual String CST_CSOSN { get { try { return _CST_CSOSN; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set { try { _CST_CSOSN = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }

        #endregion Propriedades
    }
}
