namespace Gestor
{
	/// <summary>
	/// Tela que frmErrosSPED abre para os erros dos blocos 0, 1 e 9 do SPED. Nada diz o
	/// que ela mostra ou grava.
	/// </summary>
	public class TelaConfiguracoesSPED : global::Gestor.Padrao.JanelaPadrao
	{
		public TelaConfiguracoesSPED()
		{
			throw new global::System.NotSupportedException("TelaConfiguracoesSPED");
		}
	}
}
