using System;
using System.Collections.Generic;

namespace Gestor.Classes
{
    /// <summary>
    /// Links one database column to one model property and marks whether it is skipped on insert,
    /// on update, or treated as a function.
    /// </summary>
    public class ColunaPropriedadeMap
    {
        #region Atributos Privados
        private string _nomeColuna;
        private string _nomePropriedade;
        private bool _ignorarUpdate;
        private bool _ignorarInsert;
        /// <summary>
        /// When true the column is marked as a function rather than a plain stored value.
        /// </summary>
        private bool _isFunction;
        #endregion

        #region Construtores
        /// <summary>
        /// All five values are set here; there is no parameterless constructor.
        /// </summary>
        public ColunaPropriedadeMap(string nomeColuna, string nomePropriedade, bool ignorarUpdate, bool ignorarInsert, bool isFunction)
        {
            NomeColuna = nomeColuna;
            NomePropriedade = nomePropriedade;
            IgnorarUpdate = ignorarUpdate;
            IgnorarInsert = ignorarInsert;
            IsFunction = isFunction;
        }
        #endregion

        #region Propriedades Públicas
        public string NomeColuna { get => _nomeColuna; set => _nomeColuna = value; }
        public string NomePropriedade { get => _nomePropriedade; set => _nomePropriedade = value; }
        public bool IgnorarUpdate { get => _ignorarUpdate; set => _ignorarUpdate = value; }
        public bool IgnorarInsert { get => _ignorarInsert; set => _ignorarInsert = value; }
        public bool IsFunction { get => _isFunction; set => _isFunction = value; }
        /// <summary>
        /// Coluna calculada pelo banco ([IsFunction]): lida, nunca gravada.
        /// </summary>
        public bool SomenteLeitura => IsFunction;
        /// <summary>
        /// A coluna, sob o nome que as montagens de SQL usam.
        /// </summary>
        public string Coluna => NomeColuna;
        #endregion

        /// <summary>
        /// Colunas do modelo na ordem em que as propriedades são declaradas, menos as ignoradas (ModeloExt.ObterMapeamento).
        /// </summary>
        public static IEnumerable<ColunaPropriedadeMap> ObterPropriedadesOrdenadas(Type tipo, params string[] camposIgnorados)
        {
            return tipo.ObterMapeamento(camposIgnorados);
        }
    }
}
