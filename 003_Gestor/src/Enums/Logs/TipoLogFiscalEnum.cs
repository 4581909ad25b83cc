namespace Gestor.Enums.Logs
{
	/// <summary>
	/// Tipos de log fiscal registrados pelo sistema.
	/// </summary>
	public enum TipoLogFiscalEnum
	{
		/// <summary>
		/// Padrao is zero, the default for an unset field.
		/// </summary>
		Padrao = 0,

		Autorizacao = 1,
		Error = 2
	}
}
