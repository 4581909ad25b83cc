using Gestor.Modelos.Estoque;

namespace Gestor.Modelos
{
    /// <summary>
    /// Grade (cor e tamanho) de um produto, com o seu estoque (ProdutoGradeMap).
    /// </summary>
    public class ProdutoGrade : Modelo
    {
        public virtual decimal Estoque { get; set; }
        public virtual string CodigoGeral { get; set; }
        public virtual GradeCor Cor { get; set; }
        public virtual GradeTamanho Tamanho { get; set; }
        public virtual Produto Produto { get; set; }
    }
}
