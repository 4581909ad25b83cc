/*
 * NotaFiscalMensagem is a persisted pair of short description and message text, and its
 * description doubles as its display text.
 */
using Singletons;
using System;

namespace Gestor.Modelos
{
    /// <summary>
    /// The attribute passes relacionamentosLazy: false and DTODesabilitarPopulacaoChilds: true.
    /// </summary>
    [Atributos.HibernateClasse(relacionamentosLazy: false, DTODesabilitarPopulacaoChilds: true)]
    public class NotaFiscalMensagem : Modelo
    {
        #region Atributos
        /// <summary>
        /// Both fields are free text, stored without any length check.
        /// </summary>
        private String _Descricao;
        private string _Mensagem;
        #endregion Atributos
        #region Construtores

        public NotaFiscalMensagem() { }
        #endregion Construtores
        #region Propriedades

        public virtual String Descricao
        {
            get { try { return _Descricao; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _Descricao = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual string Mensagem
        {
            get { try { return _Mensagem; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _Mensagem = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        #endregion Propriedades
        #region Metodos

        public override String ToString()
        {
            // This returns Descricao unchanged, so an unset description yields null.
            try { return Descricao; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; }
        }
        #endregion Metodos
    }
}
