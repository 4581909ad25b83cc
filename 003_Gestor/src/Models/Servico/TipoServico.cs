/*
 * Maps a service type row in tipo_servico with three string columns: CodPai, CodigoServico and
 * Descricao. Each setter stores the value and then calls PropriedadeAlterada with the property
 * name.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Models.Core;

namespace Gestor.Models.Servico
{
    [Table("tipo_servico")]
    public class TipoServico : ModeloBase
    {
		/// <summary>
		/// CodPai is a plain string; nothing in this class checks that it matches another row's
		/// CodigoServico.
		/// </summary>
		private string codPai;
		private string codigoServico;
		private string descricao;

        public TipoServico() { }

        [Column("cod_pai")]
        public string CodPai
        {
            get => codPai;
            set
            {
                codPai = value;
                PropriedadeAlterada(nameof(CodPai));
            }
        }

        [Column("codigo_servico")]
        public string CodigoServico
        {
            get => codigoServico;
            set
            {
                codigoServico = value;
                PropriedadeAlterada(nameof(CodigoServico));
            }
        }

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
    }
}
