namespace Gestor.Modelos
{
    /// <summary>
    /// Classe de mapeamento da tabela ConhecimentoTransporteInutilizacao
    /// </summary>
    public class ConhecimentoTransporteInutilizacao : Modelo, Gestor.Interfaces.IRegistroExclusao
	{

		/// <summary>
		/// Série que será inutilizada
		/// </summary>
		private NotaFiscalSerie serie;
		public virtual NotaFiscalSerie Serie
		{
			get { return serie; }
			set { serie = value; }
		}

		/// <summary>
		/// Número inicial para inutilizar
		/// </summary>
		private string numeroInicial;
		public virtual string NumeroInicial
		{
			get { return numeroInicial; }
			set { numeroInicial = value; }
		}

		/// <summary>
		/// Número final para inutilizar
		/// </summary>
		private string numeroFinal;
		public virtual string NumeroFinal
		{
			get { return numeroFinal; }
			set { numeroFinal = value; }
		}

		/// <summary>
		/// Data que irá inutilizar a série/número
		/// </summary>
		private System.DateTime dataInutilizacao;
		public virtual System.DateTime DataInutilizacao
		{
			get { return dataInutilizacao; }
			set { dataInutilizacao = value; }
		}

		/// <summary>
		/// Justificativa do porque que está inutilizando a série
		/// </summary>
		private string justificativa;
		public virtual string Justificativa
		{
			get { return justificativa; }
			set { justificativa = value; }
		}

		/// <summary>
		/// Status da inutilizado, caso a nota inutilizada for autorizada (0-Não transmitida, 100-Autorizado, 203-Rejeitado Duplicidade)
		/// </summary>
		private Gestor.Enums.StatusNotaFiscalEnum status;
		public virtual Gestor.Enums.StatusNotaFiscalEnum Status
		{
			get { return status; }
			set { status = value; }
		}

		/// <summary>
		/// XML Enviado e recebido da SEFAZ
		/// </summary>
		private string xml;
		public virtual string XML
		{
			get { return xml; }
			set { xml = value; }
		}

		/// <summary>
		/// Número do protocolo que a SEFAZ retorna que o número da série foi inutilizado com sucesso.
		/// </summary>
		private string protocolo;
		public virtual string Protocolo
		{
			get { return protocolo; }
			set { protocolo = value; }
		}

		/// <summary>
		/// Caso o sistema emitente do GESTOR precise desta informação, aqui será armazenado a Data e Hora da autorização da inutilização.
		/// </summary>
		private string protocoloDataHora;
		/// <summary>
		/// Kept as text exactly as received; no date parsing happens here.
		/// </summary>
		public virtual string ProtocoloDataHora
		{
			get { return protocoloDataHora; }
			set { protocoloDataHora = value; }
		}

		/// <summary>
		/// Código do status retornado pela SEFAZ
		/// </summary>
		private int codigoStatus;
		/// <summary>
		/// Raw numeric status code as returned, kept apart from Status so that codes with no enum
		/// member are still stored.
		/// </summary>
		public virtual int cStat
		{
			get { return codigoStatus; }
			set { codigoStatus = value; }
		}

		/// <summary>
		/// Raw web service response, stored as text next to XML.
		/// </summary>
		private string retornoWS;
		public virtual string RetornoWS
		{
			get { return retornoWS; }
			set { retornoWS = value; }
		}

		/// <summary>
		/// Chave do Evento
		/// </summary>
		private string chaveAcessoEvento;
		public virtual string ChaveAcessoEvento
		{
			get { return chaveAcessoEvento; }
			set { chaveAcessoEvento = value; }
		}

        /// <summary>
		/// Exclui o registro da inutilização
		/// </summary>
		/// <returns>true quando o registro é excluído</returns>
		public virtual bool ExcluirRegistro()
        {
            // Stays false only until the delete finishes. Every failure leaves by an exception, so
            // callers never actually receive false.
            bool excluir = false;

            try
            {
                // The program has one shared session; a transaction already open on it is a
                // separate one (the DAO would commit it), so the delete is refused before it starts.
                if (NHibernate.SessionExtensions.GetCurrentTransaction(SessionFactory.GetSession())?.IsActive == true)
                    throw new Gestor.Excecoes.ExcecaoGestor("Esta operação não pode ser realizada em uma transação separada");

                // The delete goes through the CT-e DAO, removing this instance as it stands.
                new Gestor.Classes.ConhecimentoTransporteEventoDAO().Excluir(this, null);

                excluir = true;
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace, so DAO
                // and transaction errors reach the caller unchanged.
                throw;
            }

            return excluir;
        }
    }
}
