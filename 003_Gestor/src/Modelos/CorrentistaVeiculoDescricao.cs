namespace Gestor.Modelos
{
    /// <summary>
    /// One extra description of a customer vehicle, classified by a DescricaoAdicional type.
    /// </summary>
    public class CorrentistaVeiculoDescricao : Modelo
    {
        
        /// <summary>
        /// Veículo ao qual esta descrição está se relacionando
        /// </summary>
        private CorrentistaVeiculo veiculo;
        /// <summary>
        /// Back-reference to the owning vehicle; keep it consistent with that vehicle's
        /// DescricoesVeiculos list.
        /// </summary>
        public virtual CorrentistaVeiculo Veiculo
        {
            get
            {
                return veiculo;
            }
            set
            {
                veiculo = value;
            }
        }

        /// <summary>
        /// Tipo de descrição para classificação do equipamento
        /// </summary>
        private Gestor.Modelos.Estoque.DescricaoAdicional descricaoAdicional;
        public virtual Gestor.Modelos.Estoque.DescricaoAdicional DescricaoAdicional
        {
            get
            {
                return descricaoAdicional;
            }
            set
            {
                descricaoAdicional = value;
            }
        }

        /// <summary>
        /// O que o tipo de descrição sobre a descrição digitada pelo usuário
        /// </summary>
        private string descricao;
        /// <summary>
        /// Free text typed by the user for the chosen description type.
        /// </summary>
        public virtual string Descricao
        {
            get
            {
                return descricao;
            }
            set
            {
                descricao = value;
            }
        }

        /// <summary>
        /// Valida o registro pelos seus atributos de validação, como ModeloExt.Validar faz com os modelos novos;
        /// o argumento diz se todas as propriedades são validadas (não só as obrigatórias).
        /// </summary>
        public virtual void Validar(bool todasPropriedades)
        {
            System.ComponentModel.DataAnnotations.Validator.ValidateObject(this, new System.ComponentModel.DataAnnotations.ValidationContext(this), todasPropriedades);
        }
    }
}
