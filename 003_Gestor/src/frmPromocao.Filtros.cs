/*
 * Predicates and holder objects for filtering promotion items in this form. PredicateCache keeps a
 * static delegate slot and a shared instance whose HasProduct tests that a chained lookup on the
 * item gives a non-null result. The context classes hold a group, subgroup, manufacturer, product,
 * promotion or item for filters to read. Each predicate method logs any exception together with
 * its own instance and the item, then rethrows it.
 */
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using Gestor.Padrao;
using Cybevia.Consulta.Interop;
using NHibernate.Dialect.Function;
using Singletons;
using System;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmPromocao : JanelaPadrao
    {
        [Serializable]
        internal sealed class PredicateCache
        {
            /// <summary>
            /// Static and unset here, so every user of the class shares this one slot.
            /// </summary>
            public static Func<PromocaoItem, bool> ProductFilter;
            public static readonly PredicateCache Instance = new PredicateCache();

            internal bool HasProduct(PromocaoItem item)
            {
                try
                {
                    // True only when the outer lookup, applied to the inner lookup's result,
                    // returns something non-null.
                    return SingletonHolder03818.Get(SingletonHolder06422.Get(item)) != null;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, item);
                    // A bare throw keeps the original stack trace, so the caller still sees the
                    // failure after it is logged.
                    throw;
                }
            }
        }

        private sealed class GroupFilterContext
        {
            public GrupoProduto Group;
        }

        private sealed class SubgroupFilterContext
        {
            public SubgrupoProduto Subgroup;
        }

        private sealed class ManufacturerFilterContext
        {
            public Fabricante Manufacturer;
        }

        private sealed class ProductFilterContext
        {
            public Produto Product;

            internal bool IsProduct(PromocaoItem item)
            {
                try
                {
                    // Reference comparison: a distinct but equal Produto does not match. A null
                    // Product matches items whose lookup returns null.
                    return ReferenceEquals(SingletonHolder06422.Get(item), Product);
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, item);
                    throw;
                }
            }

            /// <summary>
            /// The body is identical to IsProduct, so either method gives the same result.
            /// </summary>
            internal bool IsProductAlt(PromocaoItem item)
            {
                try
                {
                    return ReferenceEquals(SingletonHolder06422.Get(item), Product);
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, item);
                    throw;
                }
            }

            internal bool IsProductCheck(PromocaoItem item)
            {
                try
                {
                    return ReferenceEquals(SingletonHolder06422.Get(item), Product);
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, item);
                    throw;
                }
            }
        }

        private sealed class PromotionClosure
        {
            public Promocao Promotion;
        }

        private sealed class ItemFilter
        {
            public PromocaoItem PromotionItem;

            internal bool IsItemEligible(PromocaoItem item)
            {
                try
                {
                    // Items whose lookups do not refer to the same object skip to the
                    // item-independent result below.
                    if (ReferenceEquals(SingletonHolder06422.Get(item), SingletonHolder06422.Get(PromotionItem)))
                    {
                        // The flag becomes 0 or 1, so this is true only when the indexed constant
                        // equals that number.
                        return (SingletonHolder0926.Get(item) ? 1 : 0) == IntConstants.GetIndex(320604);
                    }
                    // Depends only on the constant, so every non-matching item gets the same
                    // answer.
                    return IntConstants.GetIndex(320608) != 0;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, item);
                    throw;
                }
            }
        }
    }
}
