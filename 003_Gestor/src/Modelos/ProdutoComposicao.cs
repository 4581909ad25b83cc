/*
 * Links a main product to one component product, with the order in which it is used and the
 * quantity consumed. Each stored property reads or writes its backing field inside a try/catch
 * that logs through ExceptionLogger and rethrows. Derived read-only members give the component's
 * unit abbreviation, display text and cost, and fall back to an empty string or zero when no
 * component is set.
 */
using System;
using Singletons;

namespace Gestor.Modelos
{
    public class ProdutoComposicao : Modelo
    {
        private Produto _produtoPrincipal;
        private Produto _produtoComposto;
        private int _ordemUtilizacao;
        private decimal _qtdUtilizada;

        public ProdutoComposicao()
        {
        }

        public virtual Produto ProdutoPrincipal
        {
            get { try { return _produtoPrincipal; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _produtoPrincipal = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        public virtual Produto ProdutoComposto
        {
            get { try { return _produtoComposto; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _produtoComposto = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        public virtual int OrdemUtilizacao
        {
            get { try { return _ordemUtilizacao; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _ordemUtilizacao = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        public virtual decimal QtdUtilizada
        {
            get { try { return _qtdUtilizada; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { _qtdUtilizada = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        public virtual string UnidadeProdutoComposto
        {
            get
            {
                try
                {
                    // Empty string when either ProdutoComposto or its Unidade is null: the ?.
                    // guards the first and the != null check the second, so Sigla is read only
                    // when both exist.
                    return ProdutoComposto?.Unidade != null ? ProdutoComposto.Unidade.Sigla : string.Empty;
                }
                catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; }
            }
        }

        public override string ToString()
        {
            try
            {
                // Shows the component's description rather than the main product's, and is empty
                // when no component is set.
                return ProdutoComposto != null ? ProdutoComposto.Descricao : string.Empty;
            }
            catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; }
        }

        #region Campos lidos pela tela de transformação (frmTransformacao)
        /// <summary>
        /// Produto is the only read-write alias here; its setter goes through ProdutoPrincipal's
        /// logging setter, while the other aliases are get-only.
        /// </summary>
        public virtual Produto Produto { get { return ProdutoPrincipal; } set { ProdutoPrincipal = value; } }
        public virtual Produto Componente { get { return ProdutoComposto; } }
        public virtual decimal Quantidade { get { return QtdUtilizada; } }
        /// <summary>
        /// This is the component's ValorCusto as stored, not multiplied by Quantidade; for example,
        /// a component costing 2.50 used at quantity 3 still gives 2.50.
        /// </summary>
        public virtual decimal Custo { get { return ProdutoComposto == null ? decimal.Zero : ProdutoComposto.ValorCusto; } }
        #endregion
    }
}
