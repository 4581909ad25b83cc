namespace Gestor.Modelos
{
    /// <summary>O que frmOrcamento lê do produto e que nenhum outro arquivo da classe declara.</summary>
    public partial class Produto
    {
        public virtual decimal EncomendaProduto { get; set; }
    }
}
