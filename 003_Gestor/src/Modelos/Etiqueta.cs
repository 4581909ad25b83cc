
/*
 * Pairs a description with a report code. ToString returns the description, and Nome returns the
 * code.
 */
namespace Gestor.Modelos
{
    public class Etiqueta
    {
        public Etiqueta() { }

        private string _descricao;
        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        private string _codigoRel;
        public string CodigoRelatorio
        {
            get { return _codigoRel; }
            set { _codigoRel = value; }
        }

        public override string ToString()
        {
            // Returns null while Descricao is unset.
            return this.Descricao;
        }

        /// <summary>
        /// Read-only alias: setting CodigoRelatorio changes Nome.
        /// </summary>
        public string Nome { get { return CodigoRelatorio; } }
    }
}
