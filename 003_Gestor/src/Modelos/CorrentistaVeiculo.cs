/*
 * Holds a vehicle or piece of equipment registered for a Correntista, grouped by an
 * OrdemServicoTipoEquipamento, with a name and a list of extra CorrentistaVeiculoDescricao
 * entries. The constructor starts that list empty, so descriptions can be added to a new instance
 * at once.
 */
namespace Gestor.Modelos
{
    public class CorrentistaVeiculo : Modelo
    {
        

        /// <summary>
        /// Correntista que será cadastrado o veículo / equipamento
        /// </summary>
        private Correntista correntista;
        public virtual Correntista Correntista
        {
            get 
            {
                return correntista;
            }
            set
            {
                correntista = value;
            }
        }

        /// <summary>
        /// Forma que será agrupado os equipamentos que possuem o mesmo tipo
        /// </summary>
        private OrdemServicoTipoEquipamento tipoEquipamento;
        public virtual OrdemServicoTipoEquipamento TipoEquipamento
        {
            get
            {
                return tipoEquipamento;
            }
            set
            {
                tipoEquipamento = value;
            }
        }

        /// <summary>
        /// Descrições adicionais que poderão ser informadas para algum veículo / equipamento
        /// </summary>
        private System.Collections.Generic.IList<CorrentistaVeiculoDescricao> descricoesVeiculos;
        public virtual System.Collections.Generic.IList<CorrentistaVeiculoDescricao> DescricoesVeiculos
        {
            get
            {
                return descricoesVeiculos;
            }
            set
            {
                descricoesVeiculos = value;
            }
        }


        public CorrentistaVeiculo()
        {
            // Assigning through the property gives a new instance a non-null, empty list. The
            // setter can still replace it later, even with null.
            this.DescricoesVeiculos = new System.Collections.Generic.List<CorrentistaVeiculoDescricao>();
        }

        private string nomeVeiculo;
        public virtual string NomeVeiculo
        {
            get { return nomeVeiculo; }
            set { nomeVeiculo = value; }
        }

        public override string ToString()
        {
            // Returns the name as stored, so the text shown for a vehicle with no name set is null
            // rather than an empty string.
            return NomeVeiculo;
        }
    }
}
