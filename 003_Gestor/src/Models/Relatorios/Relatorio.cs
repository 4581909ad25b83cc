/*
 * Defines two table models: Relatorio, a row in relatorio with description, group, subgroup,
 * content bytes and code, and RelatorioPermissao, a row in relatorio_permissao pairing a report
 * code with a user group id and an allow flag. Setters of mapped columns store the value and then
 * call PropriedadeAlterada, while the remaining properties are plain fields. Relatorio derives its
 * TipoRelatorio from where Grupo falls relative to RelatorioGeral.
 */
using Gestor.Enums;
using Gestor.Models.Core;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Relatorios
{
    [Table("relatorio")]
    public class Relatorio : ModeloBase
    {
        private string descricao;
        private CategoriaRelatorioEnum grupo;
        private string subgrupo;
        private byte[] conteudoRelatorio;
        private string codigo;
        private bool isInterno = false;
        private Type formFiltro;

        public Relatorio() { }

        [Column("descricao")]
        public string Descricao
        {
            get => descricao;
            set
            {
                descricao = value;
                PropriedadeAlterada(nameof(Descricao));
            }
        }

        [Column("grupo")]
        public CategoriaRelatorioEnum Grupo
        { get => grupo; set { grupo = value; PropriedadeAlterada(nameof(Grupo)); } }

        [Column("subgrupo")]
        public string Subgrupo
        { get => subgrupo; set { subgrupo = value; PropriedadeAlterada(nameof(Subgrupo)); } }

        [Column("conteudo_relatorio")]
        public byte[] ConteudoRelatorio
        { get => conteudoRelatorio; set { conteudoRelatorio = value; PropriedadeAlterada(nameof(ConteudoRelatorio)); } }


        [Column("codigo")]
        public string Codigo
        { get => codigo; set { codigo = value; PropriedadeAlterada(nameof(Codigo)); } }

        /// <summary>
        /// Interno and TipoFormFiltro have no Column attribute and do not call PropriedadeAlterada;
        /// TipoFormFiltro holds a Type, not an instance of a form.
        /// </summary>
        public bool Interno { get => isInterno; set => isInterno = value; }
        public Type TipoFormFiltro { get => formFiltro; set => formFiltro = value; }

        public TipoRelatorioEnum TipoRelatorio
        {
            get
            {
                // Both enums go through EnumToInt, so the split follows their numeric values: a
                // Grupo equal to or below RelatorioGeral, including RelatorioGeral itself, yields
                // Habilitado, and any higher value yields Customizado.
                if (Global.EnumToInt(this.Grupo) <= Global.EnumToInt(CategoriaRelatorioEnum.RelatorioGeral))
                {
                    return TipoRelatorioEnum.Habilitado;
                }
                else
                {
                    return TipoRelatorioEnum.Customizado;
                }
            }
        }

        public int ImageIndex => 2;

        /// <summary>
        /// Returns Descricao as is, so it is null when no description was set, and
        /// ConfiguracaoRelatorioItem.ToString passes that value through.
        /// </summary>
        public override string ToString()
        {
            return Descricao;
        }
    }

    [Table("relatorio_permissao")]
    public class RelatorioPermissao : ModeloBase
    {
        private string codigo;
        private int grupoUsuarioId;
        private bool permitir;
        private string descricao;

        public RelatorioPermissao() { }

        [Column("codigo")]
        public string Codigo
        { get => codigo; set { codigo = value; PropriedadeAlterada(nameof(Codigo)); } }

        [Column("grupo_usuario_id")]
        public int GrupoUsuarioId
        { get => grupoUsuarioId; set { grupoUsuarioId = value; PropriedadeAlterada(nameof(GrupoUsuarioId)); } }

        [Column("permitir")]
        public bool Permitir
        { get => permitir; set { permitir = value; PropriedadeAlterada(nameof(Permitir)); } }

        /// <summary>
        /// Descricao has no Column attribute and its setter makes no PropriedadeAlterada call.
        /// </summary>
        public string Descricao { get => descricao; set => descricao = value; }

    }
}
