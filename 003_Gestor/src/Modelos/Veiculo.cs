namespace Gestor.Modelos
{
    using System;
    using System.Collections.Generic;

    public class Veiculo : Modelo, Interfaces.IRegistroExclusao
    {
        private Correntista proprietario;

        public Veiculo()
        {
            // New vehicles start out active.
            this.Ativo = (true);

            // Both lists start empty, never null, so callers can add drivers and trailers to a new
            // instance right away.
            this.ListaMotorista = new List<VeiculoMotorista>();

            this.ListaReboques = new List<VeiculoReboque>();
        }

        public virtual bool Ativo { get; set; }

        /// <summary>
        /// Especificação do veículo.
        /// </summary>
        public virtual string Descricao { get; set; }

        /// <summary>
        /// Placa de licenciamento do veículo.
        /// </summary>
        public virtual string Placa { get; set; }

        /// <summary>
        /// Número do Registro Nacional de Veículos.
        /// </summary>
        public virtual string RENAVAM { get; set; }

        /// <summary>
        /// Tara em KG.
        /// </summary>
        public virtual int Tara { get; set; }

        /// <summary>
        /// Capacidade de peso líquido.
        /// </summary>
        public virtual int CapacidadeKG { get; set; }

        /// <summary>
        /// Capacidade cúbica.
        /// </summary>
        public virtual int CapacidadeM3 { get; set; }

        /// <summary>
        /// Código de rodado conforme tabela do CIOT.
        /// 
        /// CIOT:
        /// 01 – Toco;
        /// 02 – Truck;
        /// 03 – Cavalo Mecânico;
        /// 04 – Van;
        /// 05 – Utilitário;
        /// 06 – Outros.
        /// </summary>
        public virtual string TipoRodado { get; set; }

        /// <summary>
        /// Código de carroceria conforme tabela do CIOT.
		/// 
        /// CIOT:
        /// 00 – Não Aplicável;
        /// 01 – Aberta;
        /// 02 – Fechada/Baú;
        /// 03 – Granelera;
        /// 04 – Porta Container;
        /// 05 – Sider.
        /// </summary>
        public virtual string TipoCarroceria { get; set; }

        /// <summary>
        /// Código de veículo conforme tabela do CIOT.
        /// 
        /// CIOT:
        /// 0 - Não Aplicável;
        /// 1 – Tração;
        /// 2 - Reboque.
        /// </summary>
        public virtual string TipoVeiculo { get; set; }

        /// <summary>
        /// Código de propriedade conforme tabela do CIOT.
        /// 
        /// CIOT:
        /// P - Próprio;
        /// T - Terceiro;
        /// A – Agregado.
        /// </summary>
        public virtual string PropriedadeVeiculo { get; set; }

        /// <summary>
        /// UF do RNTRC do qual o veículo é registrado.
        /// </summary>
        public virtual string UF { get; set; }

        /// <summary>
        /// Chassi do veículo.
        /// </summary>
        public virtual string Chassi { get; set; }

        /// <summary>
        /// Informa se o proprietário do veículo pertence ao quadro de correntistas (Gestor, TMS, etc).
        /// Campo da TAG infModalToRodoVeicProp.
        /// </summary>
        public virtual bool PertenceEmpresa { get; set; }

        /// <summary>
        /// Tipo de documento do proprietário do veículo.
        /// </summary>
        public virtual Enums.TipoDocumentoEnum ProprietarioTipoDoc { get; set; }

        /// <summary>
        /// RNTRC do proprietário.
        /// </summary>
        public virtual string ProprietarioRNTRC { get; set; }

        /// <summary>
        /// Inscrição estadual do proprietário do veículo que, caso não seja informada, implica que o proprietário não é contribuinte do ICMS.
        /// </summary>
        public virtual string ProprietarioIE { get; set; }

        /// <summary>
        /// Se esse elemento for informado, então, a inscrição estadual referida em ProprietarioIE deverá ser “ISENTO”. Campo a ser implementado na versão 4.0
        /// </summary>
        public virtual bool ProprietarioIsento { get; set; }

        /// <summary>
        /// Tipo de proprietário do veículo.
        /// </summary>
        public virtual Enums.CTeTipoProprietario ProprietarioTipoProprietario { get; set; }

        /// <summary>
        /// UF do proprietário do veículo.
        /// </summary>
        public virtual string ProprietarioUF { get; set; }

        /// <summary>
        /// Razão social ou nome do proprietário do veículo.
        /// </summary>
        public virtual string ProprietarioRazaoSocialNome { get; set; }

        /// <summary>
        /// CNPJ/CPF do proprietário do veículo.
        /// </summary>
        public virtual string ProprietarioCNPJCPF { get; set; }

        /// <summary>
        /// Lista de motoristas relacionados a este veículo.
        /// </summary>
        public virtual IList<VeiculoMotorista> ListaMotorista { get; set; }

        /// <summary>
        /// Lista de reboques ligados a este veículo.
        /// </summary>
        public virtual IList<VeiculoReboque> ListaReboques { get; set; }
        
        /// <summary>
        /// Proprietário deste veículo.
        /// </summary>
        public virtual Correntista Proprietario
        {
            get { return this.proprietario; }
            set
            {
                // The field is assigned first because the fills below read the owner back through
                // this.Proprietario, which returns this field.
                this.proprietario = value;

                if (value != null)
                {
                    // When the owner belongs to the company, the Proprietario* fields are left
                    // exactly as they were; only the reference changes.
                    if (!this.PertenceEmpresa)
                    {
                        if (value.TipoCorrentista == (int)Enums.TipoCorrentista.Veiculo)
                        {
                            // In the setter, a CNPJ/CPF already filled in is kept and AuxiliarCNPJ
                            // is used only when it is empty, so reassigning the owner never
                            // overwrites a value typed by hand.
                            this.ProprietarioCNPJCPF = string.IsNullOrEmpty(this.ProprietarioCNPJCPF) ? this.Proprietario.AuxiliarCNPJ : this.ProprietarioCNPJCPF;
                            this.ProprietarioTipoDoc = Enums.TipoDocumentoEnum.CTe;
                        }
                        else
                        {
                            this.ProprietarioTipoDoc = Enums.TipoDocumentoEnum.OutroDocumento;

                            // For other account holder types the CPF is copied on every
                            // assignment, replacing any earlier value.
                            if (!string.IsNullOrEmpty(this.Proprietario.CPF_CNPJ))
                                this.ProprietarioCNPJCPF = this.Proprietario.CPF_CNPJ;
                            else
                            {
                                // This path does not set ProprietarioIsento, unlike the same
                                // branch in AtualizarDadosProprietario.
                                this.ProprietarioCNPJCPF = @"11111111111111";
                            }
                        }

                        // RNTRC and IE follow the same rule: the owner's CT-e values fill them
                        // only when they are empty.
                        this.ProprietarioRNTRC = !string.IsNullOrEmpty(this.ProprietarioRNTRC) ? this.ProprietarioRNTRC : this.proprietario.CTeNroRNTRC;
                        this.ProprietarioIE = !string.IsNullOrEmpty(this.ProprietarioIE) ? this.ProprietarioIE : this.proprietario.CTeIE;
                        // The name is always replaced by the owner's RazaoSocial, even when it was
                        // filled before.
                        this.ProprietarioRazaoSocialNome = this.Proprietario.RazaoSocial;
                    }
                }
            }
        }

        #region - Métodos -
        
        /// <summary>
        /// Forces a full refresh from the owner. Unlike the Proprietario setter, it overwrites
        /// CNPJ/CPF, RNTRC and IE even when they already hold values. It does nothing when there is
        /// no owner or when PertenceEmpresa is true.
        /// </summary>
        public virtual void AtualizarDadosProprietario()
        {
            if (this.Proprietario != null)
            {
                if (!this.PertenceEmpresa)
                {
                    if (this.Proprietario.TipoCorrentista == (int)Enums.TipoCorrentista.Veiculo)
                    {
                        this.ProprietarioCNPJCPF = this.Proprietario.AuxiliarCNPJ;
                        this.ProprietarioTipoDoc = Enums.TipoDocumentoEnum.CTe;
                    }
                    else
                    {
                        this.ProprietarioTipoDoc = Enums.TipoDocumentoEnum.OutroDocumento;

                        if (!string.IsNullOrEmpty(this.Proprietario.CPF_CNPJ))
                        {
                            this.ProprietarioCNPJCPF = this.Proprietario.CPF_CNPJ;
                        }
                        else
                        {
                            this.ProprietarioCNPJCPF = @"11111111111111";
                            // Isento is only ever set to true here and is never cleared, so a
                            // later refresh with a CPF present keeps the earlier true.
                            this.ProprietarioIsento = true;
                        }
                    }

                    // These copy the owner's values as they are, so an empty RNTRC or IE on the
                    // owner also empties the vehicle's field.
                    this.ProprietarioRNTRC = this.Proprietario.CTeNroRNTRC;
                    this.ProprietarioIE = this.Proprietario.CTeIE;
                    this.ProprietarioRazaoSocialNome = this.Proprietario.RazaoSocial;
                }
            }
        }

        #region - Interfaces de Registros -

        /// <summary>
        /// Efetua o cancelamento lógico deste registro, se possível, com base em seus relacionamentos. 
        /// </summary>
        /// <returns></returns>
        public virtual bool ExcluirRegistro()
        {
            // Each check throws on the first link it finds, so the delete runs only when every
            // count is zero. Because every failure is an exception, the method returns true
            // whenever it returns at all.
            NHibernate.ISession session = null;

            int quantidadeManifestoEletronico;
            int quantidadeConhecimentoTransporte;
            int quantidadeConhecimentoTransporteCte30;
            int quantidadeConhecimentoTransporteVeiculo;
            int quantidadeConhecimentoTransporteVeiculoConexao;
            bool result = true;

            try
            {
                session = NHibernateSession.AbrirSessao();

                #region - Verifica se este registro está atrelado a um manifesto em vigor -

                NHibernate.ICriteria criteria = session.CreateCriteria<ManifestoEletronico>()
                    .Add(NHibernate.Criterion.Restrictions.Eq("Veiculo", this));

                // Reading .Value on the future runs the count query right away. The row count is
                // taken before the next criteria is built.
                quantidadeManifestoEletronico = criteria.SetProjection(NHibernate.Criterion.Projections.RowCount()).FutureValue<int>().Value;

                if (quantidadeManifestoEletronico > 0)
                {
                    // The message carries the number of linked records, for example "Há 3 MDFes
                    // ligados a este registro!".
                    throw new Exception(String.Format(@"Há {0} MDFes ligados a este registro!", quantidadeManifestoEletronico));
                }

                #endregion

                #region - Verifica se este registro está atrelado a um Conhecimento de Transporte [veículo] -

                criteria = session.CreateCriteria<ConhecimentoTransporte>()
                    .Add(NHibernate.Criterion.Restrictions.Eq("Veiculo1", this));

                quantidadeConhecimentoTransporte = criteria.SetProjection(NHibernate.Criterion.Projections.RowCount()).FutureValue<int>().Value;

                if (quantidadeConhecimentoTransporte > 0)
                {
                    throw new Exception(String.Format(@"Há {0} Conhecimentos de Transporte ligados a este registro!", quantidadeConhecimentoTransporte));
                }

                // This counts transport bills through a different mapped property than the check
                // above (the first trailer, Veiculo2), with the same message and the same outcome.
                criteria = session.CreateCriteria<ConhecimentoTransporte>()
                    .Add(NHibernate.Criterion.Restrictions.Eq("Veiculo2", this));
                
                quantidadeConhecimentoTransporteVeiculo = criteria.SetProjection(NHibernate.Criterion.Projections.RowCount()).FutureValue<int>().Value;

                if (quantidadeConhecimentoTransporteVeiculo > 0)
                {
                    throw new Exception(String.Format(@"Há {0} Conhecimentos de Transporte ligados a este registro!", quantidadeConhecimentoTransporteVeiculo));
                }

                #endregion

                // This covers bills where this vehicle is referenced as the second trailer (Veiculo3).
                criteria = session.CreateCriteria<ConhecimentoTransporte>()
                    .Add(NHibernate.Criterion.Restrictions.Eq("Veiculo3", this));

                quantidadeConhecimentoTransporteCte30 = criteria.SetProjection(NHibernate.Criterion.Projections.RowCount()).FutureValue<int>().Value;

                if (quantidadeConhecimentoTransporteCte30 > 0)
                {
                    throw new Exception(String.Format(@"Há {0} Conhecimentos de Transporte ligados a este registro!", quantidadeConhecimentoTransporteCte30));
                }

                #region - Verifica se este registro está atrelado a uma Conexao de Veículo um CT/e -

                // The bill maps four vehicles (Veiculo1 to Veiculo4); this check covers the last one.
                criteria = session.CreateCriteria<ConhecimentoTransporte>()
                    .Add(NHibernate.Criterion.Restrictions.Eq("Veiculo4", this));

                quantidadeConhecimentoTransporteVeiculoConexao = criteria.SetProjection(NHibernate.Criterion.Projections.RowCount()).FutureValue<int>().Value;

                if (quantidadeConhecimentoTransporteVeiculoConexao > 0)
                {
                    throw new Exception(String.Format(@"Há {0} Conhecimentos de Transporte ligados a este registro!", quantidadeConhecimentoTransporteVeiculoConexao));
                }

                #endregion

                // This instance is detached from the session before it is passed to Modelo.Delete
                // on that same session.
                session.Evict(this);

                session.Delete(this);

                // The flush sends the pending delete to the database inside this method rather
                // than leaving it queued in the session.
                session.Flush();
            }
            catch (Exception excp)
            {
                throw excp;
            }
            finally
            {
                if (session != null)
                    session.Dispose();
            }

            return result;
        }

        #endregion
        
        /// <summary>
		/// Retorna uma representação da instância na forma de texto. Exibe o código do registro seguido de Placa.
		/// </summary>
		public override string ToString()
        {
            try
            {
                // This gives Id and Placa joined by " - ", for example Id 12 and Placa "ABC1D23"
                // give "12 - ABC1D23". A null Placa gives "12 - ".
                return String.Format("{0} - {1}", this.Id, this.Placa);
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        #endregion
    }
}
