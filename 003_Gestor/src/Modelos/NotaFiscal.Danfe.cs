/*
 * Covers part of the invoice model: its destination indicator, its deletion prompts, its text
 * label and its report output. VerificarDestinoOperacao sets IndicadorDestino from three inputs:
 * the recipient state, the emitter state in the app configuration and the operation code.
 * OnExcluir reacts to the invoice situation with dialogs and, for a manifested invoice, asks
 * NFeControle for an event result. ImprimirDANFE picks a report name from the print layout and the
 * configured layout centre, looks the report up and hands it to the viewer. GerarPDF does the same
 * with the portrait report only, and both printing methods report failures through a message box
 * and a false return.
 */
using System;
using System.Linq;
using Gestor.Interfaces;
using System.Windows.Forms;
using SuperNF.Classes;

namespace Gestor.Modelos
{
	public partial class NotaFiscal : Modelo, IRegistroExclusao
	{
		
		/// <summary>
		/// Sets IndicadorDestino to Exterior, Interna or Interestadual, or leaves it unchanged when
		/// UFDestinatario is empty. When cfopOperacao is null, the code comes from
		/// ObterCFOPOperacao.
		/// </summary>
		public virtual void VerificarDestinoOperacao(string cfopOperacao = null)
		{
			string cfop = cfopOperacao ?? this.ObterCFOPOperacao();
			// Picks the internal code prefix by the first character of TipoOperacao: entry
			// operations compare against the entry prefix and all others against the exit prefix.
			// TipoOperacao must be non-empty, because this line runs before any early return.
			string cfopInterno = this.TipoOperacao.Substring( 0, 1 ) == TipoPadraoES.TipoEntrada ? TipoPadraoES.CFOPInternoEntrada : TipoPadraoES.CFOPInternoSaida;
			
			// With no recipient state, the indicator keeps whatever value it already had.
			if ( string.IsNullOrEmpty( this.UFDestinatario ) )
			{
				return;
			}
			
			if ( this.UFDestinatario == TipoPadraoES.UFExportacao )
			{	// OPERACAO COM O EXTERIOR.
				
				this.IndicadorDestino = (int)IndicadorDestinoOperacao.Exterior;
				return;
				
			}
			
			// Internal needs all three conditions: the same state as the emitter, a non-empty
			// code, and a first character equal to the chosen prefix. A same-state recipient whose
			// code starts with another character falls through to interstate.
			if ( this.UFDestinatario.Equals( AppInfo.Configuracao.UFEmitente ) && !string.IsNullOrEmpty( cfop ) && cfop.Substring( 0, 1 ) == cfopInterno )
			{
				this.IndicadorDestino = (int)IndicadorDestinoOperacao.Interna;
				return;
			}
			
			// PARA VENDAS E DEMAIS OPERACOES.
			this.IndicadorDestino = (int)IndicadorDestinoOperacao.Interestadual;
		}

		/// <summary>
		/// Returns nothing, so its outcome reaches the user only through dialogs.
		/// </summary>
		public virtual void OnExcluir()
		{
			NFeRetornoEvento retornoEvento = null;

			// A manifested invoice asks for confirmation, with Cancel as the default button. This
			// branch always returns, so the authorized check below is never reached for such an
			// invoice.
			if ( (SituacaoNotaFiscal)this.Situacao == SituacaoNotaFiscal.Manifestada )
			{
				if ( MessageBox.Show( Mensagem.Padrao.VendaCanceladaAposManifestacao, Mensagem.Padrao.MsgCaptionPadrao, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2 ) == DialogResult.OK )
				{
					try
					{
						retornoEvento = NFeControle.ObterEvento( this );
						
						// Status 135 is the only one answered with the registered-cancellation
						// message. Any other status shows the reason text returned with the event.
						if ( retornoEvento.cStat == 135 )
						{
							MessageBox.Show( Mensagem.Padrao.EventoCancelamentoRegistrado,
							                 Mensagem.Padrao.MsgCaptionPadrao,
							                 MessageBoxButtons.OK,
							                 MessageBoxIcon.Information );
						}
						else
						{
							MessageBox.Show( retornoEvento.xMotivo,
							                 Mensagem.Padrao.MsgCaptionPadrao,
							                 MessageBoxButtons.OK,
							                 MessageBoxIcon.Information );
						}
					}
					catch (Exception rex)
					{
						MessageBox.Show( MensagemPadrao.Obter( rex ),
						                 Mensagem.Padrao.MsgCaptionPadrao,
						                 MessageBoxButtons.OK,
						                 MessageBoxIcon.Information );
					}
				}
				
				return;
			}
			
			// The same Situacao value is read here as a document situation. An authorized invoice
			// with a number only gets an informational message.
			if ( (SituacaoDocumentoFiscal)this.Situacao == SituacaoDocumentoFiscal.Autorizada )
			{
				if ( !string.IsNullOrEmpty( this.Numero ) )
				{
					MessageBox.Show( Mensagem.Padrao.CancelamentoNotaFiscal,
					                 Mensagem.Padrao.MsgCaptionPadrao,
					                 MessageBoxButtons.OK,
					                 MessageBoxIcon.Information,
					                 MessageBoxDefaultButton.Button2 );
				}
			}
		}
		
		public override string ToString()
		{
			// Example: number "123" and series "1" give "123 - 1 - " followed by the suffix text.
			return string.Concat( this.Numero, " - ", this.Serie, " - ", Mensagem.Padrao.SufixoNotaFiscal );
		}
		
		
		
		/// <summary>
		/// Realiza a impress∆o da nota fiscal em formato DANFE, podendo visualizar a impress∆o ou imprimi-la diretamente ou configurando a impressora.
		/// </summary>
		/// <param name="arquivo">Endereáo do arquivo XML da nota fiscal</param>
		/// <param name="imprimirDireto">Parametro que indica se a nota fiscal deve ser impressa direto, ou mostrar a visualiza«≈o da impress∆o, ou ainda, configurar a impress∆o da nota fiscal</param>
		public virtual bool ImprimirDANFE( string arquivo = "", bool imprimirDireto = false, string destinoImpressora = "" )
		{
			string rel = "";
			Relatorio vRelatorio = null;
			
			try
			{
				rel = "";

				// Without a print layout, no report is looked up and false is returned.
				if ( this.LayoutImpressao == null )
				{

					MessageBox.Show( Mensagem.Padrao.DanfeSemModeloImpresso, Mensagem.Padrao.MsgCaptionPadrao, MessageBoxButtons.OK, MessageBoxIcon.Information );
					return false;
				}
				
				// Portrait uses one fixed report name. Landscape chooses between two names by the
				// configured layout centre and then substitutes the invoice version into the name.
				// Any other layout kind leaves rel empty.
				if ( this.LayoutImpressao.Especie.Equals( (Int32)EspecieLayoutNFe.Retrato ) )
				{
					rel = Mensagem.Padrao.LayoutRetrato;
				}
				else if ( this.LayoutImpressao.Especie.Equals( (Int32)EspecieLayoutNFe.Paisagem ) )
				{
					if ( (CentralLayoutNFe)AppInfo.Configuracao.CentralLayoutNFe == CentralLayoutNFe.Recidiva )
					{
						rel = Mensagem.Padrao.LayoutPaisagemRecidiva;
					}
					else
					{
						rel = Mensagem.Padrao.LayoutPaisagem;
					}
					 
					rel = rel.Replace( Mensagem.Padrao.SequenciaAlfabetoVersao, this.Versao );
				}
				
				vRelatorio = ModeloControlador<Relatorio>.Buscar( rel );
				if ( vRelatorio == null )
				{
					MessageBox.Show( Mensagem.MontarMensagem( Mensagem.Padrao.RelatorioNaoEncontrado, rel ), Mensagem.Padrao.MsgCaptionPadrao, MessageBoxButtons.OK, MessageBoxIcon.Information );
					return false;
				}

				// Both calls pass the same report file, invoice Id filter, printer and file. They
				// differ only in the sixth argument, which is false for on-screen printing and
				// otherwise follows imprimirDireto.
				if (AppInfo.Configuracao.ImpressaoEmTela)
				{
					ModeloControlador<Viewer>.Imprimir( vRelatorio.Arquivo, new string[] { Mensagem.MontarMensagem( Mensagem.Padrao.CampoIdentificacaoVenda, (object)this.Id) }, destinoImpressora, imprimirDireto, arquivo, false, "", 1, null );	
				}
				else
				{
					ModeloControlador<Viewer>.Imprimir( vRelatorio.Arquivo, new string[] { Mensagem.MontarMensagem( Mensagem.Padrao.CampoIdentificacaoVenda, (object)this.Id ) }, destinoImpressora, imprimirDireto, arquivo, imprimirDireto, "", 1, null );
				}
			}
			catch ( Exception ex )
			{
				MessageBox.Show( Mensagem.MontarMensagem( Mensagem.Padrao.ErroAoVisualizarImpressao, MensagemPadrao.Obter( ex ) ),
				                 Mensagem.Padrao.MsgCaptionPadrao,
				                 MessageBoxButtons.OK,
				                 MessageBoxIcon.Information );
				
				return false;
			}
			
			return true;
		}

		
		/// <summary>
		/// Realiza a impress∆o da nota fiscal em formato DANFE, podendo visualizar a impress∆o ou imprimi-la diretamente ou configurando a impressora.
		/// </summary>
		/// <param name="arquivo">Endereáo do arquivo XML da nota fiscal</param>
		/// <param name="imprimirDireto">Parametro que indica se a nota fiscal deve ser impressa direto, ou mostrar a visualiza«≈o da impress∆o, ou ainda, configurar a impress∆o da nota fiscal</param>
		public virtual bool GerarPDF( string arquivo, bool imprimirDireto = false, string destinoImpressora = "" )
		{
			string rel = "";
			Relatorio vRelatorio = null;
			
			try
			{
				rel = "";
				rel = Mensagem.Padrao.LayoutRetrato;
				
				
				vRelatorio = ModeloControlador<Relatorio>.Buscar( rel );
				// A missing report is reported by name and yields false.
				if ( vRelatorio == null )
				{
					MessageBox.Show( Mensagem.MontarMensagem( Mensagem.Padrao.RelatorioNaoEncontrado, rel ), Mensagem.Padrao.MsgCaptionPadrao, MessageBoxButtons.OK, MessageBoxIcon.Information );
					return false;
				}

				// Same split as in ImprimirDANFE: only the sixth argument changes with the
				// on-screen setting.
				if (AppInfo.Configuracao.ImpressaoEmTela)
				{
					ModeloControlador<Viewer>.Imprimir( vRelatorio.Arquivo, new string[] { Mensagem.MontarMensagem( Mensagem.Padrao.CampoIdentificacaoVenda, (object)this.Id) }, destinoImpressora, imprimirDireto, arquivo, false, "", 1, null );	
				}
				else
				{
					ModeloControlador<Viewer>.Imprimir( vRelatorio.Arquivo, new string[] { Mensagem.MontarMensagem( Mensagem.Padrao.CampoIdentificacaoVenda, (object)this.Id ) }, destinoImpressora, imprimirDireto, arquivo, imprimirDireto, "", 1, null );
				}
			}
			catch ( Exception ex )
			{
				MessageBox.Show( Mensagem.MontarMensagem( Mensagem.Padrao.ErroAoVisualizarImpressao, MensagemPadrao.Obter( ex ) ),
				                 Mensagem.Padrao.MsgCaptionPadrao,
				                 MessageBoxButtons.OK,
				                 MessageBoxIcon.Information );
				
				return false;
			}
			
			return true;
		}
	}
}
