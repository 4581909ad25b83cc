/*
 * Holds one title's figures within a PDV cash movement: the title, its entry, exit and checked
 * amounts, and the difference. All of these are plain get/set properties with no logic. They are
 * virtual so NHibernate can proxy the entity for lazy loading.
 */
namespace Gestor.Modelos {

    public class PDVMovimentoTitulo : Modelo {
        /// <summary>
        /// Backing field for the movement this title line belongs to.
        /// </summary>
        PDVMovimento _Movimento;
        #region Propriedades
        public virtual PDVMovimento Movimento {
            get { return this._Movimento; }
            set { this._Movimento = value; }
        }

        Titulo _Titulo;
        public virtual Titulo Titulo {
            get { return this._Titulo; }
            set { this._Titulo = value; }
        }

        decimal _ValorEntrada;
        public virtual decimal ValorEntrada {
            get { return this._ValorEntrada; }
            set { this._ValorEntrada = value; }
        }

        decimal _ValorSaida;
        public virtual decimal ValorSaida {
            get { return this._ValorSaida; }
            set { this._ValorSaida = value; }
        }

        decimal _ValorConferencia;
        public virtual decimal ValorConferencia {
            get { return this._ValorConferencia; }
            set { this._ValorConferencia = value; }
        }

        /// <summary>
        /// Stored as assigned; nothing in this class derives it from ValorConferencia, ValorEntrada
        /// or ValorSaida.
        /// </summary>
        decimal _Diferenca;
        public virtual decimal Diferenca {
            get { return this._Diferenca; }
            set { this._Diferenca = value; }
        }
        #endregion

        /// <summary>
        /// Conta, correntista e valor do lançamento que a sincronização leva ao movimento da retaguarda; não são gravados (PDVMovimentoTituloMap).
        /// </summary>
        public virtual ContaCorrente ContaCorrente { get; set; }
        public virtual Correntista Correntista { get; set; }
        public virtual decimal ValorLancamento { get; set; }
    }
}
