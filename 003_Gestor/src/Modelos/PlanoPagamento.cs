namespace Gestor.Modelos
{
    using System;
    using System.Linq;
    using Interfaces;
    using NHibernate;

    /// <summary>
    /// Representa um plano de pagamento com condições de parcelamento e regras financeiras para clientes.
    /// </summary>
    public class PlanoPagamento : ModeloSincronizacao, IRegistroExclusao
    {
        /// <summary>
        /// Nome do plano de pagamento exibido ao cliente, por exemplo: "Cartão de Crédito em 3x".
        /// </summary>
        public virtual string Descricao { get; set; }

        /// <summary>
        /// Define a distância em dias entre cada vencimento de parcela gerada a partir deste plano.
        /// <para><b>Exemplos:</b></para>
        /// <list type="bullet">
        /// <item><term>0</term><description>Parcela única (à vista).</description></item>
        /// <item><term>30</term><description>30 dias entre parcelas (ex: 30/60/90).</description></item>
        /// <item><term>15</term><description>15 dias entre parcelas (ex: 15/30/45).</description></item>
        /// </list>
        /// </summary>
        public virtual int IntervaloDias { get; set; }

        /// <summary>
        /// Sinaliza se este plano permite ou exige a cobrança de uma entrada (sinal) no momento da venda, antes do parcelamento.
        /// </summary>
        public virtual bool ExigeEntrada { get; set; }

        /// <summary>
        /// A quantidade total de parcelas em que o valor será dividido após a entrada (se houver).
        /// Ex: 3 para "parcelado em 3x".
        /// </summary>
        public virtual int QuantidadeParcelas { get; set; }

        /// <summary>
        /// Percentual de desconto automático que este plano de pagamento aplica em condições especiais (ex: para pagamentos à vista ou regras de fidelidade).
        /// Ex: 5.50 para 5.50% de desconto.
        /// </summary>
        public virtual decimal DescontoPadrao { get; set; }

        /// <summary>
        /// Percentual de acréscimo (juros/taxas) que será somado ao valor da venda se este plano de pagamento for selecionado.
        /// Ex: 2.99 para 2.99% de acréscimo.
        /// </summary>
        public virtual decimal AcrescimoPadrao { get; set; }

        /// <summary>
        /// Título utilizado para a parcela de entrada
        /// </summary>
        public virtual Titulo TituloEntrada { get; set; }
        
        /// <summary>
        /// Título utilizado para as parcelas restantes
        /// </summary>
        public virtual Titulo TituloRestante { get; set; }

        /// <summary>
        /// Identificador do plano de pagamento utilizado na sincronização com o sistema externo Mercos.
        /// Este campo armazena o <c>id</c> retornado pela API do Mercos, permitindo rastrear e diferenciar
        /// registros importados ou exportados. Caso ainda não tenha sido sincronizado, o valor padrão é 0.
        /// </summary>
        public virtual int IdMercos { get; set; }

        /// <summary>
        /// Retorna a descrição do plano de pagamento, que é sua única representação em texto.
        /// </summary>
        /// <returns>A propriedade <see cref="Descricao"/>.</returns>
        public override string ToString()
        {
            // The description is the only text shown for the plan, so this returns null when it
            // was never set.
            return Descricao;
        }

        /// <summary>
        /// Deletes this plan only when no quote and no service contract item with recurrence type
        /// Plano references it. It returns true on success and throws instead of returning false,
        /// so callers must handle exceptions rather than check the result.
        /// </summary>
        public virtual bool ExcluirRegistro()
        {
            int qtdOrcamentosUsando = 0;
            int qtdContratosUsando = 0;
            bool retVal = false;

            try
            {
                // The quotes check comes first, so a plan used by both quotes and contracts
                // reports only the quote count.
                var criteria = Sessao.ObterAtual().CreateCriteria<Orcamento>()
                    .Add(NHibernate.Criterion.Restrictions.Eq(nameof(Orcamento.PlanoPagamento), this));

                // This counts ids through a projection, so matching rows are counted in the
                // database and no quote entities are loaded.
                qtdOrcamentosUsando = criteria
                    .SetProjection(
                        NHibernate.Criterion.Projections.Count(
                            NHibernate.Criterion.Projections.Id()))
                    .UniqueResult<int>();

                // Any nonzero count stops the method before the delete. The message includes the
                // count so the user can find and reassign those quotes.
                if (qtdOrcamentosUsando > 0)
                {
                    throw new Exception(
                        $"Desculpe, o Plano de Pagamento não pode ser excluído pois está sendo utilizado em '{qtdOrcamentosUsando}' Orçamentos.");
                }

                // Only contract items whose recurrence type is Plano use this plan. These property
                // names are plain strings, so renaming the mapped properties breaks this query
                // without a compile error.
                var criteriaContrato = Sessao.ObterAtual().CreateCriteria<ContratoItem>()
                    .Add(NHibernate.Criterion.Restrictions.Eq("TipoRecorrencia", TRecorrencia.Plano))
                    .Add(NHibernate.Criterion.Restrictions.Eq("RecorrenciaPlanoPagamento", this));

                // This uses the same count projection as above. For example, two Plano-recurring
                // items give 2 and block the deletion.
                qtdContratosUsando = criteriaContrato
                    .SetProjection(
                        NHibernate.Criterion.Projections.Count(
                            NHibernate.Criterion.Projections.Id()))
                    .UniqueResult<int>();

                if (qtdContratosUsando > 0)
                {
                    throw new Exception(
                        $"Desculpe, o Plano de Pagamento não pode ser excluído pois está sendo utilizado em '{qtdContratosUsando}' Contratos de Serviço com recorrência 'Plano'.");
                }

                // The delete is reached only after both counts are zero. The transaction of the
                // current session is closed immediately after it.
                Sessao.ObterAtual().Delete(this);
                Sessao.FecharTransacao();

                // This is reached only when no exception was thrown, so the method never returns
                // false.
                retVal = true;
            }
            catch (Exception ex)
            {
                // Every failure, including the in-use messages above, propagates to the caller.
                throw ex;
            }

            return retVal;
        }

        // Nomes sob os quais o frmFechamentoVenda lê o plano; Titulo é o título das parcelas (TituloRestante).
        public virtual int PlanoPagamentoQtde { get { return QuantidadeParcelas; } }
        public virtual int PlanoPagamentoIntervalo { get { return IntervaloDias; } }
        public virtual bool PlanoPagamentoEntrada { get { return ExigeEntrada; } }
        public virtual Titulo Titulo { get { return TituloRestante; } }

        // Valores que o frmPlanoPagamento edita e confere antes de salvar (não mapeados).
        public virtual decimal ValorTotal { get; set; }
        public virtual bool PorPercentual { get; set; }
        // Taxa de juros do plano que frmFechamentoVenda soma à venda (não mapeada).
        public virtual decimal Juros { get; set; }
    }
}
