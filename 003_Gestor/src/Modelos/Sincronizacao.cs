namespace Gestor.Modelos
{
    /// <summary>
    /// Última posição replicada de cada registro (tabela) de origem (SincronizacaoMap).
    /// </summary>
    public class Sincronizacao : Modelo
    {
        public virtual string Registro { get; set; }
        public virtual int UltimoValor { get; set; }
        public virtual string Modulo { get; set; }
    }
}
