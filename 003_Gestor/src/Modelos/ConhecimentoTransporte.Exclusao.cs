using System;
using Gestor.Enums;
using Gestor.Interfaces;
using NHibernate;

namespace Gestor.Modelos
{
    /// <summary>
    /// A exclusão do conhecimento de transporte (IRegistroExclusao). É a de ConhecimentoTransporte.ConsultaClone.cs, que fica de
    /// fora por ser outra versão da classe, no modelo desta: o status é Status e a sessão é a compartilhada, que
    /// continua aberta. Explícita, para não repetir o membro público daquele arquivo.
    /// </summary>
    public partial class ConhecimentoTransporte
    {
        bool IRegistroExclusao.ExcluirRegistro()
        {
            // Authorized, cancelled and denied documents are kept; only other statuses may be
            // deleted.
            if (this.Status == StatusNotaFiscalEnum.Autorizada
                || this.Status == StatusNotaFiscalEnum.Cancelada
                || this.Status == StatusNotaFiscalEnum.Denegada)
            {
                throw new Exception(string.Format("Não é permitido excluir um conhecimento de transporte com status {0}.", this.Status));
            }

            ISession session = SessionManager.GetSession();
            using (ITransaction transaction = session.BeginTransaction())
            {
                session.Flush();

                // The child lists are emptied before the parent is deleted so their rows go in the
                // same transaction; a list left out here keeps its rows.
                this.Motoristas.Clear();
                this.Seguros.Clear();
                this.Componentes.Clear();
                this.Quantidades.Clear();

                session.Delete(this);

                transaction.Commit();

                return true;
            }
        }
    }
}
