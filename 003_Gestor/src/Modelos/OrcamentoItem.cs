using System;
using Gestor.Modelos;
using MySql.Data.MySqlClient;
using Gestor.Modelos.Estoque;

namespace Gestor.Modelos
{
    /// <summary>
    /// One line of a quote. It can be cloned for editing and persists itself through the shared
    /// connection, using insert or update depending on Id.
    /// </summary>
    public class OrcamentoItem : Modelo, ICloneable
    {
        /// <summary>
        /// Backing field for QtdePagar, kept separate so the setter can also update ValorPagar.
        /// </summary>
        private decimal _qtdePagar;

        /// <summary>
        /// Backing field for ValorPagar, written by its own setter and by the QtdePagar setter.
        /// </summary>
        private decimal _valorPagar;

        public OrcamentoItem()
        {
        }

        #region Propriedades

        /// <summary>
        /// Orcamento qual este item pertence
        /// </summary>
        public virtual Orcamento Orcamento { get; set; }

        /// <summary>
        /// Produto associado ao item
        /// </summary>
        public virtual Produto Produto { get; set; }

        /// <summary>
        /// Descrição reduzida do produto utilizado no item
        /// </summary>
        public virtual string Descricao { get; set; }

        /// <summary>
        /// Valor unitario do item
        /// </summary>
        public virtual decimal ValorUnitario { get; set; }

        /// <summary>
        /// Quantidade do item no momento da venda
        /// </summary>
        public virtual decimal Quantidade { get; set; }

        /// <summary>
        /// Valor total do item
        /// </summary>
        public virtual decimal ValorLiquido { get; set; }

        /// <summary>
        /// Valor do item antes dos descontos
        /// </summary>
        public virtual decimal ValorBruto { get; set; }

        /// <summary>
        /// Valor total dos descontos aplicados no item
        /// </summary>
        public virtual decimal ValorDesconto { get; set; }

        /// <summary>
        /// Valor total dos acrescimo aplicados no item
        /// </summary>
        public virtual decimal ValorAcrescimo { get; set; }

        /// <summary>
        /// Descrição Adicional para ser impressa abaixo do Item
        /// </summary>
        public virtual string DescricaoAdicional { get; set; }

        /// <summary>
        /// Aliquota de ISS aplicada no item
        /// </summary>
        public virtual decimal AliquotaISS { get; set; }

        /// <summary>
        /// Aliquota de ICMS aplicada no item
        /// </summary>
        public virtual decimal AliquotaICMS { get; set; }

        /// <summary>
        /// Aliquota de INSS aplicada no item
        /// </summary>
        public virtual decimal AliquotaINSS { get; set; }

        /// <summary>
        /// Aliquota de IRRF aplicada no item
        /// </summary>
        public virtual decimal AliquotaIRRF { get; set; }

        /// <summary>
        /// Aliquota de PIS aplicada no item
        /// </summary>
        public virtual decimal AliquotaPIS { get; set; }

        /// <summary>
        /// Aliquota de COFINS aplicada no item
        /// </summary>
        public virtual decimal AliquotaCOFINS { get; set; }

        /// <summary>
        /// Sequencia do item
        /// </summary>
        public virtual int Sequencia { get; set; }

        /// <summary>
        /// Valor total dos todos os tributos
        /// </summary>
        public virtual decimal ValorTributos { get; set; }

        /// <summary>
        /// Quantidade do item na unidade secundaria
        /// </summary>
        public virtual decimal QuantidadeSecundaria { get; set; }

        /// <summary>
        /// Unidade secundaria
        /// </summary>
        public virtual Unidade UnidadeSecundaria { get; set; }

        /// <summary>
        /// Observações informadas no item
        /// </summary>
        public virtual string Observacoes { get; set; }

        /// <summary>
        /// Propriedade que indica se o item foi selecionado
        /// </summary>
        public virtual bool Selecionar { get; set; }

        /// <summary>
        /// Propriedade que indica se o item foi recebido
        /// </summary>
        public virtual bool Recebido { get; set; }

        /// <summary>
        /// Propriedade que determina se o registro foi excluido
        /// </summary>
        public virtual bool RegistroRemovido { get; set; }

        /// <summary>
        /// Propriedade que identica se o item foi devolvido
        /// </summary>
        public virtual bool Devolvido { get; set; }

        /// <summary>
        /// Quantidade de dias de garantia do produto
        /// </summary>
        public virtual int GarantiaDias { get; set; }

        /// <summary>
        /// Observações referentes a garantia do produto
        /// </summary>
        public virtual string GarantiaObservacoes { get; set; }

        /// <summary>
        /// Modelo do produto (Utilizado no evento de Tabela 3 colunas)
        /// </summary>
        public virtual ProdutoGrade Grade { get; set; }

        /// <summary>
        /// Propriedade que indica se foi impresso
        /// </summary>
        public virtual bool Impresso { get; set; }

        /// <summary>
        /// Campo para uso do Cybevia NFe
        /// </summary>
        public virtual decimal PesoBruto { get; set; }

        /// <summary>
        /// Campo para uso do Cybevia NFe
        /// </summary>
        public virtual decimal PesoLiquido { get; set; }

        /// <summary>
        /// Campo para uso do Cybevia NFe
        /// </summary>
        public virtual decimal ValorDescontoVenda { get; set; }

        /// <summary>
        /// Data de cadastro do item
        /// </summary>
        public virtual DateTime Data { get; set; }

        /// <summary>
        /// Hora de cadastro do item
        /// </summary>
        public virtual string Hora { get; set; }

        /// <summary>
        /// Funcionario que realizou a venda
        /// </summary>
        public virtual Correntista Funcionario { get; set; }

        /// <summary>
        /// Valor Pago/Recebido
        /// </summary>
        public virtual decimal ValorPago { get; set; }

        /// <summary>
        /// Quantidade Paga/Recebida
        /// </summary>
        public virtual decimal QtdePago { get; set; }

        /// <summary>
        /// Descrição adicional que padronizada que fica cadastrado
        /// </summary>
        public virtual DescricaoAdicional DescricaoAdicionalId { get; set; }

        /// <summary>
        /// Campo utilizado pelo IntegracaoClick para rementer o valor de compra do produto
        /// </summary>
        public virtual decimal ValorCompraProduto { get; set; }

        /// <summary>
        /// Campo utilizado pelo IntegracaoClick para rementer o valor de frete do produto
        /// </summary>
        public virtual decimal ValorFreteProduto { get; set; }

        /// <summary>
        /// Campo utilizado pelo IntegracaoClick para rementer o valor de impostos do produto
        /// </summary>
        public virtual decimal ValorImpostosProduto { get; set; }

        /// <summary>
        /// Campo utilizado pelo IntegracaoClick para rementer o valor de outras despesas do produto
        /// </summary>
        public virtual decimal ValorOutrasDespesasProduto { get; set; }

        /// <summary>
        /// Campo utilizado pelo IntegracaoClick para rementer o valor de seguro do produto
        /// </summary>
        public virtual decimal ValorSeguroProduto { get; set; }

        /// <summary>
        /// Campo utilizado pelo IntegracaoClick para rementer o percentual de comissão aplicada na venda
        /// </summary>
        public virtual decimal PercentualComissao { get; set; }

        /// <summary>
        /// Campo utilizado pelo IntegracaoClick para rementer o percentual de comissão do produto na venda
        /// </summary>
        public virtual decimal PercentualComissaoProduto { get; set; }

        /// <summary>
        /// Qtde que ainda falta retirar
        /// </summary>
        public virtual decimal QtdePagar
        {
            get
            {
                return _qtdePagar;
            }
            set
            {
                _qtdePagar = value;

                // ValorPagar is always recomputed from the current ValorUnitario whenever the
                // quantity changes, so ValorUnitario must be assigned before QtdePagar. If it is
                // assigned after, ValorPagar keeps the old price. For example, with ValorUnitario
                // 12.345 and a quantity of 3, the product is 37.035, which is rounded to two
                // decimal places by RetornarValorMonetario.
                this.ValorPagar = Genericos.RetornarValorMonetario(this.ValorUnitario * value, 2, true);
            }
        }

        /// <summary>
        /// Valor que falta pagar
        /// </summary>
        public virtual decimal ValorPagar
        {
            get
            {
                return _valorPagar;
            }
            set
            {
                // Setting ValorPagar directly does not touch QtdePagar. A value set here is
                // overwritten the next time QtdePagar is assigned, so any manual adjustment has to
                // come after the quantity.
                _valorPagar = value;
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Método responsável por Clonar os itens para serem alterados
        /// </summary>
        public virtual Object Clone()
        {
            // MemberwiseClone makes a shallow copy. Orcamento, Produto, Grade, UnidadeSecundaria,
            // Funcionario and DescricaoAdicionalId are shared with the original, so changing those
            // objects through the clone also changes the original. The Id is copied too, so saving
            // a clone of a stored item targets the same record.
            return this.MemberwiseClone() as OrcamentoItem;
        }

        /// <summary>
        /// ID do produto associado ao item
        /// </summary>
        public virtual int ProdutoID { get; set; }

        /// <summary>
        /// ID do tributo associado ao item
        /// </summary>
        public virtual int TributoID { get; set; }

        /// <summary>
        /// Unidade do produto associado ao item (Vai para a Descrição do Item na Venda)
        /// </summary>
        public virtual string Unidade { get; set; }

        /// <summary>
        /// Id da Unidade do produto
        /// </summary>
        public virtual int UnidadeID { get; set; }

        /// <summary>
        /// Campo para gravar o codigo ANP no orçamento
        /// </summary>
        public virtual string CodigoANP { get; set; }

        /// <summary>
        /// Campo para gravar a descricao ANP no orçamento
        /// </summary>
        public virtual string DescricaoANP { get; set; }

        /// <summary>
        /// Método responsável por alterar ou inserir um item do orçamento
        /// </summary>
        public virtual void SalvarDAO()
        {
            String query =  String.Empty;

            query = string.Empty;

            // An Id of zero means the item was never stored, so it takes the insert statement. Any
            // other Id takes the update statement for that record.
            if (Convert.ToInt32(this.Id) == 0)
            {
                query = SQLs.orcamentoItemInserir;  
            }
            else
            {
                query = SQLs.orcamentoItemAtualizar;
            }

            // Each call takes a command from the shared connection instance and disposes of it
            // when the call ends. Success depends on that connection already being open.
            using (MySqlCommand Command = Conexao.RetornarInstancia().CriarComando())
            {
                Command.CommandText = query;
                // Every column is sent on both insert and update. An update therefore rewrites all
                // these fields with the object's current values, including defaults the object
                // never loaded.
                Command.Parameters.AddWithValue("_descricao", this.Descricao);
                Command.Parameters.AddWithValue("_valor_unitario", this.ValorUnitario);
                Command.Parameters.AddWithValue("_quantidade", this.Quantidade);
                Command.Parameters.AddWithValue("_valor_liquido", this.ValorLiquido);
                Command.Parameters.AddWithValue("_valor_bruto", this.ValorBruto);
                Command.Parameters.AddWithValue("_valor_desconto", this.ValorDesconto);
                Command.Parameters.AddWithValue("_valor_acrescimo", this.ValorAcrescimo);
                Command.Parameters.AddWithValue("_descricao_adicional", this.DescricaoAdicional);
                Command.Parameters.AddWithValue("_aliquota_iss", this.AliquotaISS);
                Command.Parameters.AddWithValue("_aliquota_icms", this.AliquotaICMS);
                Command.Parameters.AddWithValue("_aliquota_inss", this.AliquotaINSS);
                Command.Parameters.AddWithValue("_aliquota_irrf", this.AliquotaIRRF);
                Command.Parameters.AddWithValue("_aliquota_pis", this.AliquotaPIS);
                Command.Parameters.AddWithValue("_aliquota_cofins", this.AliquotaCOFINS);

                Command.Parameters.AddWithValue("_valor_tributos", this.ValorTributos);
                Command.Parameters.AddWithValue("_sequencia", this.Sequencia);
                Command.Parameters.AddWithValue("_quantidade_secundaria", this.QuantidadeSecundaria);
                // RegistroRemovido is written as a flag rather than deleting the row. Saving an
                // item with this set keeps the record and only marks it.
                Command.Parameters.AddWithValue("_removido", this.RegistroRemovido);
                Command.Parameters.AddWithValue("_observacoes", this.Observacoes);

                Command.Parameters.AddWithValue("_garantia_dias", this.GarantiaDias);
                Command.Parameters.AddWithValue("_garantia_observacoes", this.GarantiaObservacoes);
                Command.Parameters.AddWithValue("_impresso", this.Impresso);

                // A missing related object is sent as a null parameter instead of throwing. The
                // same rule applies to the product, secondary unit, grade and employee below.
                Command.Parameters.AddWithValue("_idorcamento", this.Orcamento == null ? null : (int?)this.Orcamento.Id);
                Command.Parameters.AddWithValue("_produtoid", this.Produto == null ? null : (int?)this.Produto.Id);
                Command.Parameters.AddWithValue("_unidade_secundaria_id", this.UnidadeSecundaria == null ? null : (int?)this.UnidadeSecundaria.Id);
                Command.Parameters.AddWithValue("_produtograde_id", this.Grade == null ? null : (int?)this.Grade.Id);

                Command.Parameters.AddWithValue("_peso_bruto", this.PesoBruto);
                Command.Parameters.AddWithValue("_peso_liquido", this.PesoLiquido);
                Command.Parameters.AddWithValue("_valor_desconto_venda", this.ValorDescontoVenda);

                Command.Parameters.AddWithValue("_data", this.Data);
                Command.Parameters.AddWithValue("_hora", this.Hora);

                Command.Parameters.AddWithValue("_funcionario", this.Funcionario == null ? null : (int?)this.Funcionario.Id);

                // Zero affected rows is treated as a failure. This covers an update whose Id no
                // longer exists, and the exception leaves the object's Id unchanged.
                if (Command.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Não foi possível salvar o item do orçamento");
                }

                //Caso seja um insert, é retornado o id do registro gerado para o Business Object
                //Desse modo, o mesmo Business Object poderá ser salvo novamente e acarretar em um UPDATE ao invés de um INSERT
                if (Convert.ToInt32(this.Id) == 0)
                {
                    this.Id = (int)Command.LastInsertedId;
                }
            }
        }

        /// <summary>
        /// Método responsável por confirmar a impressão do item do Orçamento
        /// </summary>
        public virtual void ConfirmarImpressao()
        {
            // Only the Id is sent, so the item must already have been saved. An Id of zero matches
            // no row and ends in the exception below.
            using (MySqlCommand Command = Conexao.RetornarInstancia().CriarComando())
            {
                Command.CommandText = SQLs.orcamentoItemConfirmarImpressao;
                Command.Parameters.AddWithValue("_id", this.Id);

                // A missing row raises an exception instead of failing silently, so the caller
                // learns the item was not marked as printed.
                if (Command.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Não foi possível atualizar a impressão do item do orçamento");
                }
            }
        }

        /// <summary>
        /// Método responsável por dar baixar no item do Orçamento
        /// </summary>
        public virtual void BaixarItemParcial()
        {
            using (MySqlCommand Command = Conexao.RetornarInstancia().CriarComando())
            {
                // The amount written off comes from QtdePago and ValorPago, not from QtdePagar and
                // ValorPagar. The caller must fill in the settled quantity and value before
                // calling this method.
                Command.CommandText = SQLs.orcamentoItemAtualizarQtdRetirar;
                Command.Parameters.AddWithValue("_id", this.Id);
                // The quantity and value are sent as given, with no check for zero, negative
                // values or amounts above what remains.
                Command.Parameters.AddWithValue("_qtde", this.QtdePago);
                Command.Parameters.AddWithValue("_valor", this.ValorPago);

                // Zero affected rows, for example an Id that is not stored, raises an exception,
                // and no partial write-off is recorded.
                if (Command.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Não foi possível dar baixa no item do orçamento");
                }
            }
        }
        #endregion
    }
}
