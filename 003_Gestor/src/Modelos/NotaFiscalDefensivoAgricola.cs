/*
 * Holds data linked to one fiscal note: a prescription number and a technical responsible's CPF,
 * with no save-time validation.
 */
using NHibernate;
using NHibernate.Criterion;

namespace Gestor.Modelos
{
    public class NotaFiscalDefensivoAgricola : Modelo
    {
        public NotaFiscalDefensivoAgricola()
        {
        }

        public virtual NotaFiscal NotaFiscal { get; set; }

        public virtual string NumeroReceituario { get; set; }

        public virtual string CpfResponsavelTecnico { get; set; }
    }
}
