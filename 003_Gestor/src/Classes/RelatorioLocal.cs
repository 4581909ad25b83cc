namespace Gestor.Classes
{
    /// <summary>
    /// One report entry kept locally, identified by module and report code, with a display name.
    /// </summary>
    public class RelatorioLocal
    {
        #region CONSTRUTORES

        public RelatorioLocal()
        {
        }

        #endregion

        private string _Modulo;
        public string Modulo
        {
            get { return _Modulo; }
            set { _Modulo = value; }
        }

        private string _CodigoRelatorio;
        public string CodigoRelatorio
        {
            get { return _CodigoRelatorio; }
            set { _CodigoRelatorio = value; }
        }

        private string _NomeRelatorio;
        public string NomeRelatorio
        {
            get { return _NomeRelatorio; }
            set { _NomeRelatorio = value; }
        }
    }
}
