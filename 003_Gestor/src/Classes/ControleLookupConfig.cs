/*
 * Configures a lookup control: the model type, the filter field, the columns, a fixed filter, and
 * a list of joins to other tables. Joins are added directly, or built by VincularItens from
 * another lookup configuration held in a static field of Controles.Lookup.
 */
using System;
using System.Collections.Generic;

namespace Gestor.Classes
{
    public class ControleLookupConfig
    {
        #region Atributos Públicos
        /// <summary>
        /// These public fields default to empty strings. The constructor overwrites them with its
        /// arguments, which also default to empty.
        /// </summary>
        public string CampoFiltro = string.Empty;
        public string Colunas = string.Empty;
        public string FiltroFixo = string.Empty;
        #endregion

        #region Atributos Privados
        private Type _modelo;
        private List<JoinData> _joins;
        #endregion

        #region Construtores
        public ControleLookupConfig(Type modelo = null, string campoFiltro = "", string colunas = "", string filtroFixo = "")
        {
            Modelo = modelo;
            CampoFiltro = campoFiltro;
            Colunas = colunas;
            FiltroFixo = filtroFixo;
            // Joins starts as an empty list so that AddJoin works right away. If Joins is later
            // set to null, AddJoin throws.
            Joins = new List<JoinData>();
        }
        #endregion

        #region Propriedades Públicas
        public Type Modelo { get => _modelo; set => _modelo = value; }
        public List<JoinData> Joins { get => _joins; set => _joins = value; }
        #endregion

        #region Métodos Públicos
        public void AddJoin(JoinData data)
        {
            Joins.Add(data);
        }

        public void AddJoin(string tabela, string condicao, JoinTypeEnum tipo = JoinTypeEnum.Inner)
        {
            Joins.Add(new JoinData() { Tabela = tabela, Condicao = condicao, Tipo = tipo });
        }

        /// <summary>
        /// Liga a tabela do lookup de nome informado (campo estatico de Controles.Lookup) pelo seu id ao campo deste.
        /// </summary>
        public void VincularItens(string campo, string lookup, JoinTypeEnum tipo = JoinTypeEnum.Inner)
        {
            // Finds a public static field with the given name on Lookup by reflection. If no field
            // has that name, GetField returns null and this line throws. It also throws if the
            // field holds something other than a ControleLookupConfig.
            ControleLookupConfig vinculo = (ControleLookupConfig)typeof(Gestor.Controles.Lookup).GetField(lookup).GetValue(null);
            string tabela = vinculo.Modelo.ObterNomeTabela();
            // For example, if the linked model's table is "cliente" and campo is
            // "venda.cliente_id", the condition becomes "cliente.id = venda.cliente_id".
            AddJoin(tabela, tabela + ".id = " + campo, tipo);
        }
        #endregion

        #region Enums
        /// <summary>
        /// Inner is the first member, so it is also the default value of JoinData.Tipo.
        /// </summary>
        public enum JoinTypeEnum
        {
            Inner,
            Left,
            Outer,
            Full
        }
        #endregion

        #region Classe Auxiliar
        public class JoinData
        {
            private string _tabela;
            private string _condicao;
            private JoinTypeEnum _tipo;

            public JoinData() { }

            public string Tabela { get => _tabela; set => _tabela = value; }
            public string Condicao { get => _condicao; set => _condicao = value; }
            public JoinTypeEnum Tipo { get => _tipo; set => _tipo = value; }
        }
        #endregion
    }
}
