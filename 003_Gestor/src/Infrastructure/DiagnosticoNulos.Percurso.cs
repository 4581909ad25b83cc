using System;
using System.Collections.Generic;
using System.Reflection;

namespace Gestor.Infrastructure
{
    public static partial class DiagnosticoNulos
    {
        /// <summary>
        /// Percorre as propriedades e campos públicos de instância: um membro nulo de tipo folha (ou Nullable)
        /// entra em Simples, os demais nulos em Referencias; desce nos valores não folha até a profundidade máxima.
        /// </summary>
        private static void Percorrer(object alvo, string caminho, int profundidade, int profundidadeMaxima,
            HashSet<object> visitados, List<string> referencias, List<string> simples)
        {
            if (!visitados.Add(alvo))
                return;
            const BindingFlags publicos = BindingFlags.Public | BindingFlags.Instance;
            foreach (MemberInfo membro in alvo.GetType().GetMembers(publicos))
            {
                PropertyInfo prop = membro as PropertyInfo;
                FieldInfo campo = membro as FieldInfo;
                if ((prop == null && campo == null) || (prop != null && (!prop.CanRead || prop.GetIndexParameters().Length > 0)))
                    continue;
                Type tipo = prop != null ? prop.PropertyType : campo.FieldType;
                bool anulavel = Nullable.GetUnderlyingType(tipo) != null;
                if (tipo.IsValueType && !anulavel)
                    continue;
                string caminhoMembro = caminho.Length == 0 ? membro.Name : caminho + "." + membro.Name;
                object valor = prop != null ? prop.GetValue(alvo, null) : campo.GetValue(alvo);
                if (valor == null)
                    AdicionarLimitado(anulavel || TipoEhFolha(tipo) ? simples : referencias, caminhoMembro);
                else if (profundidade < profundidadeMaxima && !TipoEhFolha(valor.GetType()))
                    Percorrer(valor, caminhoMembro, profundidade + 1, profundidadeMaxima, visitados, referencias, simples);
            }
        }
    }
}
