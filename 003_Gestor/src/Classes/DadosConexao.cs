/*
 * Holds the settings of one database connection: an identifier, a description, the server, port,
 * database and user, the list order, a default flag, automatic backup settings and the report
 * format. Every property just stores and returns its value, with no checks or conversion, so any
 * rule on these values has to be kept by the code that fills or reads them. A new instance starts
 * with Padrao false. Ordem and the backup flag start at their type defaults, and the strings start
 * null.
 */
namespace Gestor.Classes
{
     public class DadosConexao
    {
         /// <summary>
         /// Sets Padrao to false, so a new connection is not the default one until a caller marks
         /// it.
         /// </summary>
         public DadosConexao()
        {
            this.Padrao = false;
        }

         private string _Codigo;
         public string Codigo
             {
             get
                 {
                 return _Codigo;
                 }
             set
                 {
                 _Codigo = value;
                 }
             }

         private string _Descricao;
         public string Descricao
             {
             get
                 {
                 return _Descricao;
                 }
             set
                 {
                 _Descricao = value;
                 }
             }

         private string _Servidor;
         public string Servidor
             {
             get
                 {
                 return _Servidor;
                 }
             set
                 {
                 _Servidor = value;
                 }
             }

         private string _BancoDados;
         public string BancoDados
             {
             get
                 {
                 return _BancoDados;
                 }
             set
                 {
                 _BancoDados = value;
                 }
             }

        /// <summary>
        /// Being an int, Ordem is 0 until set, so connections never given an order all share the
        /// same value.
        /// </summary>
        private int _Ordem;
        public int Ordem
             {
            get
                 {
                return _Ordem;
                 }
            set
                 {
                _Ordem = value;
                 }
             }

         private bool _Padrao;
         public bool Padrao
             {
             get
                 {
                 return _Padrao;
                 }
             set
                 {
                 _Padrao = value;
                 }
             }

         /// <summary>
         /// Kept as text and never parsed or range-checked here, so a non-numeric, empty or null
         /// port is stored as given.
         /// </summary>
         private string _Porta;
         public string Porta
             {
             get
                 {
                 return _Porta;
                 }
             set
                 {
                 _Porta = value;
                 }
             }

		 
		/// <summary>
		/// This and the other backup properties are virtual, so a subclass can override how they
		/// are stored or read.
		/// </summary>
		private bool _BackupAutomatico;
		public virtual bool BackupAutomatico
             {
			get
                 {
				return _BackupAutomatico;
                 }
			set
				{
				_BackupAutomatico = value;
                 }
             }
	

		/// <summary>
		/// Stored as free text, like DataUltimoBackup, with no time or date parsing, so the format
		/// is whatever the caller writes.
		/// </summary>
		private string _HorarioBackup;
		public virtual string HorarioBackup
             {
			get
                 {
				return _HorarioBackup;
                 }
			set
				{
				_HorarioBackup = value;
                 }
             }
		 
		private string _DiretorioBackup;
		public virtual string DiretorioBackup
             {
			get
                 {
				return _DiretorioBackup;
                 }
			set
				{
				_DiretorioBackup = value;
                 }
             }
	    
		private string _DataUltimoBackup;
		public virtual string DataUltimoBackup
             {
			get
                 {
				return _DataUltimoBackup;
                 }
			set
				{
				_DataUltimoBackup = value;
                 }
             }
		

         /// <summary>
         /// Returns the object's default text, the full type name "Gestor.Classes.DadosConexao",
         /// not the description or server. A list that shows these objects directly displays that
         /// name for every entry.
         /// </summary>
         public override string ToString()
         {
            return base.ToString();
         }

         /// <summary>
         /// O usuário do banco e se os relatórios desta conexão usam o formato novo (frmGerenciarConexaoDB).
         /// </summary>
         public string Usuario { get; set; }
         public bool RelatoriosFormatoNovo { get; set; }
    }
}
