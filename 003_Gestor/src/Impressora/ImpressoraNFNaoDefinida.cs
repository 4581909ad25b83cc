namespace Gestor.Impressora
{
    /// <summary>
    /// Impressora de cupom quando nenhum modelo está configurado: fica com o comportamento da base
    /// (não imprime PDF nem aciona a guilhotina).
    /// </summary>
    public class ImpressoraNFNaoDefinida : ImpressoraNF
    {
    }
}
