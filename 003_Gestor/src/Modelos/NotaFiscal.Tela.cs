namespace Gestor.Modelos
{
    public partial class NotaFiscal
    {
        /// <summary>
        /// Validação da nota ainda não gravada antes de ligar uma referência (frmNotaFiscal.ReferenciaExportacao): o que as três
        /// opções verificam não vem no código.
        /// </summary>
        public virtual void Validar(bool opcao1, bool opcao2, bool opcao3)
        {
            throw new System.NotSupportedException("NotaFiscal.Validar");
        }

        /// <summary>
        /// Campos que a importação do XML na tela (frmNotaFiscal.ImportacaoXml) preenche e o mapa da nota não tem:
        /// DataInclusao guarda a quantidade de produtos do XML importado.
        /// </summary>
        public virtual string DataInclusao { get; set; }

        public virtual string CnpjEmitente { get; set; }

        public virtual string CnpjTransportador { get; set; }

        public virtual string CodigoServico { get; set; }

        public virtual string DescricaoServico { get; set; }

        public virtual decimal BaseCalculoIpi { get; set; }

        public virtual decimal ValorIssRetido { get; set; }

        public virtual decimal BaseCalculoIssRetido { get; set; }
    }
}
