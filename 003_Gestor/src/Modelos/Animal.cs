/*
 * Holds an animal's record, tied to an AnimalRaca and to a Correntista as Cliente, and builds an
 * age text from DataNascimento each time Idade is read.
 */
using Gestor.Enums;
using System;

namespace Gestor.Modelos
{
    public class Animal : Modelo
    {
        #region Contrutor
        public Animal()
        {
        }
        #endregion

        #region Propriedades
        public virtual string Apelido { get; set; }

        public virtual string NomeCompleto { get; set; }

        public virtual AnimalRaca Raca { get; set; }

        public virtual string Cor { get; set; }

        public virtual string Sexo { get; set; }

        public virtual DateTime DataNascimento { get; set; }

        public virtual Correntista Cliente { get; set; }

        public virtual string Observacoes { get; set; }
		#endregion

		#region Propriedades Somente Leitura
		public virtual string Idade
        {
            get
            {
                // DateTime.MinValue marks an unset birth date, so the age comes back as an empty
                // string.
                if (DataNascimento == DateTime.MinValue)
                    return "";
                else
                {
                    DateTime Hoje = DateTime.Now;
                    TimeSpan Diferenca = Hoje - DataNascimento;
                    // Counting the elapsed ticks from year 1 makes Year-1 and Month-1 the whole
                    // years and months: 400 days gives year 2, month 2, shown as "Anos: 1 Meses:
                    // 1".
                    DateTime vetDataApurada = new DateTime(Diferenca.Ticks);
                    return "Anos: " + (vetDataApurada.Year - 1) + " Meses: " + (vetDataApurada.Month - 1);
                }
            }
        }
		#endregion
	}
}
