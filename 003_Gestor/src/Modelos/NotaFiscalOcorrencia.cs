/*
 * Data record for an occurrence spanning start and end date-times, with initial and final number
 * and series strings, a reason and an emission-type string. It adds no behavior beyond Modelo.
 */
using System;

namespace Gestor.Modelos
{
    public class NotaFiscalOcorrencia : Modelo
    {
        public NotaFiscalOcorrencia()
        {

        }
        public virtual DateTime DataHoraInicio {  get; set; }
        public virtual DateTime DataHoraTermino {  get; set; }
        public virtual string NumeroInicial {  get; set; }
        public virtual string NumeroFinal {  get; set; }
        public virtual string SerieInicial {  get; set; }
        public virtual string SerieFinal {  get; set; }
        public virtual string Motivo {  get; set; }
        public virtual string TipoEmissao {  get; set; }
    }
}
