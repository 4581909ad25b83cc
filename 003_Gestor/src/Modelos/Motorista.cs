/*
 * Motorista is a driver record persisted through NHibernate, holding identity documents, birth
 * date, address, contact fields, a city, a country and an inactive flag. Each property only reads
 * or writes its backing field, inside a try block that logs through ExceptionLogger and rethrows.
 * ExcluirRegistro opens a session and counts the rows of three link entities that point at this
 * driver. It deletes the record only when all three counts are zero, and otherwise throws. Clone
 * returns a shallow copy, so related objects stay shared with the original.
 */
using Gestor.Atributos;
using Gestor.Modelos.Estoque;
using NHibernate;
using NHibernate.Criterion;
using Singletons;
using System;

namespace Gestor.Modelos
{
    /// <summary>
    /// The attribute is applied here without arguments, unlike the other models in this document,
    /// which pass relacionamentosLazy: false.
    /// </summary>
    [HibernateClasse]
    public class Motorista : Modelo, ICloneable, Interfaces.IRegistroExclusao
    {
        #region Atributos
        /// <summary>
        /// The fields are accessed only through the properties below, and they hold their defaults
        /// (null or false) until a property is set.
        /// </summary>
        private string _nomeFantasia;
        private string _cpf_cnpj;
        private string _rg;
        private string _cnh;
        /// <summary>
        /// DateTime is a value type, so an unset birth date reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _dataNascimento;
        private string _cep;
        private string _logradouro;
        private string _numero;
        private string _nomeBairro;
        /// <summary>
        /// Cidade and Pais are references to other models, and Clone copies these references rather
        /// than the objects they point to.
        /// </summary>
        private Cidade _cidade;
        private string _uf;
        private Pais _pais;
        private string _complemento;
        private string _telefone;
        private string _celular;
        private string _email;
        private string _observacoes;
        private bool _inativo;
        #endregion Atributos
        #region Construtores

        /// <summary>
        /// NHibernate needs a parameterless constructor to build instances when it loads rows.
        /// </summary>
        public Motorista() { }
        #endregion Construtores
        #region Propriedades

        /// <summary>
        /// The properties are virtual so that NHibernate can proxy them. Each getter logs the
        /// instance, and each setter logs the instance and the incoming value, before `throw;`
        /// rethrows with the stack trace intact.
        /// </summary>
        public virtual string NomeFantasia
        {
            get { try { return _nomeFantasia; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _nomeFantasia = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        /// <summary>
        /// The value is stored exactly as given, with no format or length check.
        /// </summary>
        public virtual string CPF_CNPJ
        {
            get { try { return _cpf_cnpj; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _cpf_cnpj = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual string RG
        {
            get { try { return _rg; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _rg = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual string CNH
        {
            get { try { return _cnh; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _cnh = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual DateTime DataNascimento
        {
            get { try { return _dataNascimento; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _dataNascimento = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual string CEP
        {
            get { try { return _cep; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _cep = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual string Logradouro
        {
            get { try { return _logradouro; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _logradouro = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual string Numero
        {
            get { try { return _numero; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _numero = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual string NomeBairro
        {
            get { try { return _nomeBairro; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _nomeBairro = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        /// <summary>
        /// Cidade, UF and Pais are set independently, and nothing in this class keeps them
        /// consistent with each other.
        /// </summary>
        public virtual Cidade Cidade
        {
            get { try { return _cidade; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _cidade = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual string UF
        {
            get { try { return _uf; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _uf = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual Pais Pais
        {
            get { try { return _pais; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _pais = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual string Complemento
        {
            get { try { return _complemento; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _complemento = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual string Telefone
        {
            get { try { return _telefone; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _telefone = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual string Celular
        {
            get { try { return _celular; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _celular = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual string Email
        {
            get { try { return _email; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _email = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual string Observacoes
        {
            get { try { return _observacoes; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _observacoes = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        /// <summary>
        /// ExcluirRegistro does not read this flag, so an inactive driver goes through the same
        /// checks before deletion.
        /// </summary>
        public virtual bool Inativo
        {
            get { try { return _inativo; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _inativo = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        #endregion Propriedades
        #region Metodos

        /// <summary>
        /// The method returns true or throws, and no path returns false. A link found in any of the
        /// three checks aborts it before Delete.
        /// </summary>
        public virtual bool ExcluirRegistro()
        {
            // The session is declared outside both try blocks so that the outer catch can pass it
            // to the logger.
            ISession bancoDados = null;
            // The counters live at method scope so the logger receives the values reached before a
            // failure. For example, if the second check finds 2 rows, the log gets 0, 2, 0.
            int nfatual = 0;
            int ctactual = 0;
            int mdfeatual = 0;
            bool excluido = false;

            try
            {
                try
                {
                    bancoDados = BancoDados.GetSession();
                    // Restrictions.Eq on the Motorista association compares by this entity's
                    // identifier.
                    ICriteria cri = bancoDados.CreateCriteria<ManifestoEletronicoMotorista>().Add(Restrictions.Eq("Motorista", this));
                    cri.SetProjection(Projections.CountDistinct("ID"));
                    // Reading FutureValue<int>().Value runs the pending query at once, so each of
                    // the three checks hits the database before the next one is built.
                    nfatual = cri.FutureValue<int>().Value;
                    // The count is appended directly to the message, with no separator.
                    if (nfatual > 0)
                        throw new Exception("Este movimento é referente a uma Nota Fiscal! Não pode ser excluído!" + nfatual);

                    //Verifica se há CTE a movintação
                    ICriteria cricte = bancoDados.CreateCriteria<ConhecimentoTransporteMotorista>().Add(Restrictions.Eq("Motorista", this));
                    cricte.SetProjection(Projections.CountDistinct("ID"));
                    ctactual = cricte.FutureValue<int>().Value;
                    if (ctactual > 0)
                        throw new Exception("Este movimento é referente a uma Conhecimento de Transporte! Não pode ser excluído!" + ctactual);

                    // The third check looks at VeiculoMotorista links.
                    ICriteria crimdfe = bancoDados.CreateCriteria<VeiculoMotorista>().Add(Restrictions.Eq("Motorista", this));
                    crimdfe.SetProjection(Projections.CountDistinct("ID"));
                    mdfeatual = crimdfe.FutureValue<int>().Value;
                    if (mdfeatual > 0)
                        throw new Exception("Este movimento é referente a uma MDF-e! Não pode ser excluído!" + mdfeatual);

                    // Delete and FecharSessao run only after all three counts came back 0.
                    bancoDados.Delete(this);
                    BancoDados.FecharSessao(bancoDados);
                    // The flag is set only after the session has been closed without an exception.
                    excluido = true;
                }
                catch (Exception ex)
                {
                    // The inner catch hands every exception to the outer catch, which logs it
                    // once.
                    throw ex;
                }

                return excluido;
            }
            catch (Exception ex)
            {
                // The log call records the session and all three counts, together with the flag,
                // as they stood when the failure happened.
                ExceptionLogger.LogMethodError(ex, this, bancoDados, nfatual, ctactual, mdfeatual, excluido);
                throw;
            }
        }

        /// <summary>
        /// The text is the inherited Id, a dash, then NomeFantasia. For example, Id 7 and
        /// NomeFantasia "ABC" give "7-ABC", and a null name gives "7-".
        /// </summary>
        public override String ToString()
        {
            try { return Id + "-" + NomeFantasia; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; }
        }
        public override object Clone()
        {
            // MemberwiseClone copies every field, including the inherited Id, so the clone shares
            // Id, Cidade, Pais and Vendedor with the original.
            try { return this.MemberwiseClone() as Motorista; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; }
        }
        #endregion Metodos

        /// <summary>
        /// Vendedor ligado ao motorista (lido por Vasilhame.NomeMotorista; sem coluna no mapa).
        /// </summary>
        public virtual Correntista Vendedor { get; set; }
    }
}
