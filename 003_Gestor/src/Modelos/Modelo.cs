using System;
using NHibernate;

namespace Gestor.Modelos
{
    public class Modelo : ICloneable
    {
        public Modelo()
        {
            // Uses the runtime type, so each subclass gets its own name, e.g.
            // "Gestor.Modelos.NaturezaOperacao" becomes "NaturezaOperacao".
            string nomeEstrutura = this.GetType().ToString();
            String[] nome = nomeEstrutura.Split('.');
            this.NomeModelo = nome[nome.Length - 1];
        }

        private int id;
        private string nomeModelo;
        private string cloneOrigem;
        private string criadoPor;
        private DateTime? criadoEm;
        private string atualizadoPor;
        private DateTime? atualizadoEm;

        /// <summary>
        /// Members stay virtual so NHibernate can build proxies for the mapped classes.
        /// </summary>
        public virtual int Id { get => id; set => id = value; }
        public virtual string NomeModelo { get => nomeModelo; set => nomeModelo = value; }
        public virtual string CloneOrigem { get => cloneOrigem; set => cloneOrigem = value; }
        public virtual string CriadoPor { get => criadoPor; set => criadoPor = value; }
        public virtual DateTime? CriadoEm { get => criadoEm; set => criadoEm = value; }
        public virtual string AtualizadoPor { get => atualizadoPor; set => atualizadoPor = value; }
        public virtual DateTime? AtualizadoEm { get => atualizadoEm; set => atualizadoEm = value; }

        /// <summary>
        /// Default hooks return true; subclasses may override them.
        /// </summary>
        public virtual bool OnSalvar()
        {
            return true;
        }

        public virtual bool OnSalvou()
        {
            return true;
        }

        /// <summary>
        /// Salva o objeto no banco de dados
        /// </summary>
        /// <param name="flush">Sincroniza o contexto e força a atualização do objeto, por padrão é true </param>
        public virtual bool Salvar(bool flush = true)
        {
            ISession conexao = null;
            try
            {
                conexao = SessionFactory.GetSession();
                OnSalvar();
                conexao.SaveOrUpdate(this);

                // With flush false, the change stays pending in the session until a later flush.
                if (flush)
                    conexao.Flush();
                OnSalvou();

                return true;
            }
            catch (Exception)
            {
                // Any failure from the connection, save or flush reaches the caller; true means
                // all steps completed.
                throw;
            }
        }

        /// <summary>
        /// A sessão do programa, e a gravação do que nela está pendente.
        /// </summary>
        protected static ISession ObterNova() { return SessionFactory.GetSession(); }
        protected static void Commit() { new TransacaoDb().Commit(); }

        public virtual Object Clone()
        {
            try
            {
                // Id is reset so the duplicate does not carry the source record's identifier.
                Object duplicado = this.MemberwiseClone();
                (duplicado as Modelo).Id = 0;
                return duplicado;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public virtual Type ObterTipo()
        {
            return NHibernateUtil.GetClass(this);
        }

        /// <summary>
        /// Registra no trace a exceção de um acesso a propriedade, com os valores envolvidos.
        /// </summary>
        public virtual void WriteTrace(Exception ex, params object[] valores)
        {
            System.Diagnostics.Trace.WriteLine(string.Format("{0}: {1} [{2}]", NomeModelo, ex, string.Join("; ", valores)));
        }

        public virtual void GerarLog(string tabela, string operacao, string observacao, string codigoRegistro = "")
        {
            try
            {
                // A null or empty code falls back to the Id as text, e.g. Id 42 gives "42", an
                // unsaved record "0".
                if (string.IsNullOrEmpty(codigoRegistro))
                {
                    int id = this.Id;
                    codigoRegistro = "" + id;
                }
                Log.Gerar(tabela, codigoRegistro, operacao, observacao);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Exclui o registro na sessão dada; a gravação se dá no flush.
        /// </summary>
        public static void Delete(ISession sessao, object registro) { sessao.Delete(registro); }

        public static void DeleteAll(ISession sessao) { throw new NotSupportedException("Modelo.DeleteAll não está oculto, mas nada no código diz o que faz."); }

        /// <summary>
        /// O número inteiro do texto em numero; texto que não é número deixa numero como está.
        /// </summary>
        public static void NumeroInteiro(string texto, ref int numero)
        {
            int valor;
            if (int.TryParse(texto, out valor))
                numero = valor;
        }

        /// <summary>
        /// A cópia do registro (Clone, sem o Id) e, na cópia, o Id do registro de origem em texto (JanelaPadrao.ClonarRegistro).
        /// </summary>
        public virtual object Clonar() { return Clone(); }
        public virtual string GId { get; set; }
    }
}
