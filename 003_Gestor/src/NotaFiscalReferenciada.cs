/*
 * Holds one referenced document, given by its type and number, attached to a NotaFiscal.
 */
using FluentNHibernate.Mapping;
using Gestor.Enums;
using Gestor.Modelos;

namespace Gestor
{
    public class NotaFiscalReferenciada : Modelo
    {
        /// <summary>
        /// Takes no arguments, so an instance starts empty and is filled through its setters.
        /// </summary>
        public NotaFiscalReferenciada() { }

        public virtual NotaFiscal NotaFiscal { get; set; }
        public virtual TipoDocumentoReferenciadoEnum Tipo { get; set; }
        public virtual string NumeroDocumento { get; set; }
    }
}
