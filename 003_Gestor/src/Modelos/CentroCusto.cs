/*
 * Models a cost center that forms a tree through CentroCustoPai and carries a dotted account code
 * in Conta. GerarNumeroConta assigns that code once: a child extends its parent's code with a
 * three-digit sequence, and a top-level record gets a plain integer. Both cases continue from the
 * highest existing sibling found through the session returned by ObterNova. ExcluirRegistro
 * refuses to delete while any cost center still names this one as parent; otherwise it deletes the
 * record and calls Commit.
 */
#pragma warning disable 1591
using NHibernate;
using NHibernate.Criterion;
using System;

namespace Gestor.Modelos
{
    public class CentroCusto : Modelo, Interfaces.IRegistroExclusao
    {
        public CentroCusto()
        {
        }

        public virtual string Descricao { get; set; }
        public virtual CentroCusto CentroCustoPai { get; set; }
        public virtual string Conta { get; set; }

        public virtual string ContaPai
        {
            get
            {
                if (CentroCustoPai != null)
                {
                    return CentroCustoPai.Conta;
                }

                return "";
            }
        }

        public override string ToString()
        {
            // A null Conta is not equal to "", so it falls through to the formatted branch and
            // yields the description followed by " - ".
            if (Conta == "")
            {
                return Descricao;
            }

            return String.Format("{0} - {1}", Descricao, Conta);
        }

        public virtual void GerarNumeroConta()
        {
            int pai = 0;
            ISession sessao = null;
            CentroCusto conta = null;
            CentroCusto contaPai = null;

            // A record that already has a code keeps it, so a second call changes nothing.
            if (!String.IsNullOrEmpty(Conta))
            {
                return;
            }

            pai = 0;
            sessao = ObterNova();

            // A parent whose Conta is exactly "" is handled like having no parent, and the record
            // gets a top-level code.
            if ((this.CentroCustoPai != null) && (this.CentroCustoPai.Conta != ""))
            {
                // Fetches the sibling with the highest Conta text, using Id to break ties;
                // three-digit padding keeps text order equal to numeric order up to 999.
                conta = sessao.CreateCriteria<CentroCusto>()
                    .Add(Restrictions.Eq("CentroCustoPai", this.CentroCustoPai))
                    .AddOrder(Order.Desc("Conta")).AddOrder(Order.Desc("Id")).SetMaxResults(1).UniqueResult<CentroCusto>();

                if (conta != null)
                {
                    String cont = conta.Conta;
                    char[] splits = new char[1];
                    splits[0] = Convert.ToChar(".");
                    // For example, "2.007" splits into "2" and "007", and the last part parses to
                    // 7, so the new code becomes "2.008". If that part does not parse, TryParse
                    // leaves 0 and the new suffix is "001".
                    var valor = cont.Split(splits);
                    if (valor.Length > 0)
                    {
                        Int32.TryParse(valor[valor.Length - 1], out pai);

                    }
                }

                // Acrescenta o 1 para ser o proximo numero para conta
                pai = pai + 1;
                // PadLeft only pads, so a sequence above 999 stays four digits long.
                this.Conta = pai.ToString().PadLeft(3, '0');
                this.Conta = this.CentroCustoPai.Conta + "." + this.Conta;
            }
            else
            {
                // Sorting by length before text ranks "10" above "9", so the longest and then
                // highest top-level code comes first.
                contaPai = sessao.CreateCriteria<CentroCusto>()
                    .Add(Restrictions.IsNull("CentroCustoPai"))
                    .AddOrder(Order.Desc(Projections.SqlFunction("length", NHibernateUtil.Int32, Projections.Property("Conta"))))
                    .AddOrder(Order.Desc("Conta")).AddOrder(Order.Desc("Id")).SetMaxResults(1).UniqueResult<CentroCusto>();

                if (contaPai == null)
                {
                    // The first top-level record starts the numbering at "1".
                    this.Conta = "1";
                }
                else
                {
                    // Top-level codes sort by length first and then as text, so "10" ranks above
                    // "9".
                    Int32.TryParse(contaPai.Conta, out pai);
                    pai = pai + 1;
                    this.Conta = pai.ToString();
                }
            }
        }

        public virtual bool ExcluirRegistro()
        {
            Int32 numero;
            var saida = false;
            try
            {
                var conta = ObterNova().CreateCriteria<CentroCusto>()
                    .Add(Restrictions.Eq("CentroCustoPai", this));

                IProjection[] projecoes = new IProjection[1];

                projecoes[0] = Projections.RowCount();

                // Counts the cost centers whose parent is this record.
                numero = conta.SetProjection(projecoes).FutureValue<Int32>().Value;

                if (numero > 0)
                    throw new GestorException(String.Format("Não é possível excluir registro, pois ele está sendo usado em {0} 'Centros de Custo'", numero));

                // Deletion only happens when the child count is zero.
                ObterNova().Delete(this);
                Commit();
                saida = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Any failure is rethrown rather than returned, so the method either returns true or
            // throws.
            return saida;
        }

        /// <summary>
        /// Os nomes que frmCentroCusto usa para o Id e a Conta (código exibido, ex.: "2.003").
        /// </summary>
        public virtual int Codigo { get { return Id; } }
        public virtual string CodigoExibicao { get { return Conta; } set { Conta = value; } }
    }
}
