/*
 * Selectable status entry with a description, a default flag and a default-type string. Its text
 * form is Descricao passed through the AsString extension.
 */
using Gestor.Interfaces;

namespace Gestor.Modelos
{
    public class OrdemServicoStatus : Modelo, ISelecaoRegistro
    {
        public OrdemServicoStatus()
        {

        }

        public virtual string Descricao { get; set; }

        public virtual bool Padrao { get; set; }

        public virtual string TipoPadrao { get; set; }

        public virtual bool Selecionado { get; set; }

        public override string ToString()
        {
            return this.Descricao.AsString();
        }
    }
}
