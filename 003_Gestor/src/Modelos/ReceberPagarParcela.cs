/*
 * Data model, derived from Modelo, for one parcela: its date, time and history text, its Valor and
 * a separate ValorInformado, and links to its Titulo, Movimento, BaixaGeral and a Correntista.
 */
using System;

namespace Gestor.Modelos
{
    public class ReceberPagarParcela : Modelo
    {
        public ReceberPagarParcela()
        {
        }
        
        public virtual DateTime Data { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual Titulo Titulo { get; set; }
        public virtual Movimento Movimento { get; set;}
        public virtual BaixaGeral Baixa { get; set; }
        /// <summary>
        /// The time is kept as text apart from Data, and nothing here checks its format.
        /// </summary>
        public virtual string Hora { get; set; }
        public virtual Correntista Funcionario { get; set; }
        public virtual decimal ValorInformado { get; set; }
        public virtual string Historico { get; set; }
    }
}
