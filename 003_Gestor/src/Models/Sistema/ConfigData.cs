/*
 * Maps a row of the configuracao table as a Chave/Valor pair of strings held alongside EmpresaId
 * and ConfiguracaoId. It has no base class and no change notification.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Sistema
{
    [Table("configuracao")]
    public class ConfigData
    {
        private int _empresaId;

        [Column("empresa_id")]
        public int EmpresaId { 
            get { return _empresaId; } 
            set { _empresaId = value; } 
        }

        private int _configuracaoId;

        /// <summary>
        /// The column name is the exact identifier ConfiguracaoId, not the lower-case snake_case
        /// used for the other columns.
        /// </summary>
        [Column("ConfiguracaoId")]
        public int ConfiguracaoId {
            get { return _configuracaoId; }
            set { _configuracaoId = value; }
        }

        private string _chave;

        [Column("chave")]
        public string Chave { 
            get { return _chave; } 
            set { _chave = value; }
        }

        /// <summary>
        /// The value is kept as text, so any numeric or boolean setting must be converted by
        /// whoever reads it.
        /// </summary>
        private string _valor;

        [Column("valor")]
        public string Valor {
            get { return _valor; }
            set { _valor= value;}
        }
    }
}
