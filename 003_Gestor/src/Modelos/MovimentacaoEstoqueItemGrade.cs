/*
 * MovimentacaoEstoqueItemGrade is one grade row of a stock movement item: a color, a size and a
 * quantity, linked back to its owning MovimentacaoEstoqueItem. It is a plain data holder whose
 * properties wrap field access in log-and-rethrow blocks.
 */
using Singletons;
using System;

namespace Gestor.Modelos
{
    /// <summary>
    /// The mapping attribute is given relacionamentosLazy: false.
    /// </summary>
    [Atributos.HibernateClasse(relacionamentosLazy: false)]
    public class MovimentacaoEstoqueItemGrade : Modelo
    {
        #region Atributos
        /// <summary>
        /// Nothing here requires Cor or Tamanho to be set, so either can stay null.
        /// </summary>
        private Gestor.Modelos.Estoque.GradeCor _Cor;
        private Gestor.Modelos.Estoque.GradeTamanho _tamanho;
        /// <summary>
        /// The quantity is a decimal with no range check, so zero and negative values are accepted.
        /// </summary>
        private decimal _Quantidade;
        /// <summary>
        /// This is a back-reference to the owning item, and setting it changes nothing on the
        /// owning item itself.
        /// </summary>
        private MovimentacaoEstoqueItem _Item;
        /// <summary>
        /// The flag starts false, and nothing in this class changes it.
        /// </summary>
        private bool _RegistroValido;
        #endregion Atributos
        #region Construtores

        /// <summary>
        /// The parameterless constructor lets NHibernate create instances when loading.
        /// </summary>
        public MovimentacaoEstoqueItemGrade() { }
        #endregion Construtores
        #region Propriedades

        public virtual Gestor.Modelos.Estoque.GradeCor Cor
        {
            get { try { return _Cor; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _Cor = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual Gestor.Modelos.Estoque.GradeTamanho Tamanho
        {
            get { try { return _tamanho; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _tamanho = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual decimal Quantidade
        {
            get { try { return _Quantidade; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _Quantidade = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual MovimentacaoEstoqueItem Item
        {
            get { try { return _Item; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _Item = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        public virtual bool RegistroValido
        {
            get { try { return _RegistroValido; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _RegistroValido = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }
        #endregion Propriedades
    }
}
