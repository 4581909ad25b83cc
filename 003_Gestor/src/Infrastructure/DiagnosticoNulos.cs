/*
 * Inspects an object graph and collects path strings into two capped lists, Referencias and
 * Simples, which are returned in a Resultado. Inspecionar creates a visited set that compares by
 * reference identity. It then hands the root to Percorrer at depth 0, together with the depth
 * limit. TipoEhFolha, AdicionarLimitado and ComparadorReferencia are the helpers for classifying
 * leaf types, capping each list and tracking visited objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using Gestor.Infrastructure;

namespace Gestor.Infrastructure
{
    public static partial class DiagnosticoNulos
    {
        /// <summary>
        /// This default depth limit is used by Inspecionar when the caller passes none.
        /// </summary>
        public const int ProfundidadeMaxima = 2;
        /// <summary>
        /// Each result list keeps at most this many paths.
        /// </summary>
        public const int LimitePorLista = 25;

        public sealed class Resultado
        {
            internal Resultado(IList<string> referencias, IList<string> simples)
            {
                Referencias = referencias;
                Simples = simples;
            }

            public IList<string> Referencias { get; private set; }
            public IList<string> Simples { get; private set; }
            /// <summary>
            /// True when neither list received a path, which includes the case of a null target.
            /// </summary>
            public bool Vazio { get { return Referencias.Count == 0 && Simples.Count == 0; } }
        }

        public static Resultado Inspecionar(object alvo, int profundidadeMaxima = ProfundidadeMaxima)
        {
            List<string> referencias = new List<string>();
            List<string> simples = new List<string>();
            HashSet<object> visitados = null;
            try
            {
                // A null target skips the walk and yields an empty Resultado.
                if (alvo != null)
                {
                    // Identity comparison tracks objects by instance, so any Equals or GetHashCode
                    // overrides on the inspected types are ignored.
                    visitados = new HashSet<object>(ComparadorReferencia.Instancia);
                    Percorrer(alvo, string.Empty, 0, profundidadeMaxima, visitados, referencias, simples);
                }
            }
            catch (Exception)
            {
                // Devolve o que coletou até o momento.
            }

            return new Resultado(referencias, simples);
        }

        private static bool TipoEhFolha(Type tipo)
        {
            // Null, primitive types and string count as leaves. Types such as decimal or DateTime
            // are leaves only through the namespace check below.
            if (tipo == null || tipo.IsPrimitive || tipo == typeof(string))
                return true;
            // Any IEnumerable, including every collection, counts as a leaf.
            if (typeof(IEnumerable).IsAssignableFrom(tipo))
                return true;
            string espacoNomes = tipo.Namespace;
            // A type in the global namespace is not a leaf.
            if (espacoNomes == null)
                return false;
            // This is a plain ordinal prefix test, so a namespace such as "SystemX" also matches.
            if (espacoNomes.StartsWith("System", StringComparison.Ordinal))
                return true;
            return espacoNomes.StartsWith("Microsoft", StringComparison.Ordinal);
        }

        private static void AdicionarLimitado(List<string> lista, string caminho)
        {
            // Once 25 entries exist, further paths are dropped without error.
            if (lista.Count < LimitePorLista)
                lista.Add(caminho);
        }

        private sealed class ComparadorReferencia : IEqualityComparer<object>
        {
            internal static readonly ComparadorReferencia Instancia = new ComparadorReferencia();

            /// <summary>
            /// The method is declared new because object already has a static Equals(object,
            /// object). This instance method implements the interface by reference identity.
            /// </summary>
            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                // Gives the identity hash and ignores any override, which keeps it consistent with
                // ReferenceEquals.
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
