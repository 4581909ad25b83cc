namespace Gestor.Classes
{
    public class ParamRel
    {
        private string _nome;
        /// <summary>
        /// Typed as object so any report value fits; the caller picks the runtime type.
        /// </summary>
        private object _valor;

        public ParamRel()
        {
        }

        public ParamRel(string nome, object valor)
        {
            Nome = nome;
            Valor = valor;
        }

        public string Nome { get => _nome; set => _nome = value; }

        public object Valor { get => _valor; set => _valor = value; }

        /// <summary>
        /// Cláusula SQL que o parâmetro acrescenta à consulta do relatório.
        /// </summary>
        public string ClausulaSQL { get; set; }

        public void AdicionarParametroPersonalizado(string nome, object valor)
        {
            Nome = nome;
            Valor = valor;
        }

        public void AdicionarClausulaSQLPersonalizada(string clausula)
        {
            ClausulaSQL = clausula;
        }

        // Nome e valor sob os nomes que o RelatorioController usa.
        public void SetParamS(string nome) { Nome = nome; }
        public string GetParamS() { return Nome; }
        public void AddIn(object valor) { Valor = valor; }
        public object GetValue() { return Valor; }
    }
}
