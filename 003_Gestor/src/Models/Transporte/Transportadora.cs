/*
 * Models a carrier mapped to the transportadora table. It holds a name, document and registration
 * numbers, a street address, a state, an email and an optional city id. Each setter stores its
 * value and then calls DoPropertyChanged from ModeloBase with the property name. No value is
 * validated, trimmed or formatted here.
 */
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Transporte
{

    [Table("transportadora")]
    public class Transportadora : ModeloBase
    {
        private string _Nome;
        private string _CNPJ_CPF;
        private string _IeRg;
        private string _Logradouro;
        private string _Numero;
        private string _Bairro;
        private string _UF;
        private string _Email;
        private int? _CidadeId;

        [Column("nome")]
        public string Nome
        {
            get
            {
                return _Nome;
            }
            set
            {
                _Nome = value;
                this.DoPropertyChanged(nameof(Nome));
            }
        }

        /// <summary>
        /// A single string column holds the document number whatever its kind; no mask or check
        /// digit is applied in this class.
        /// </summary>
        [Column("cnpj_cpf")]
        public string CNPJ_CPF
        {
            get
            {
                return _CNPJ_CPF;
            }
            set
            {
                _CNPJ_CPF = value;
                this.DoPropertyChanged(nameof(CNPJ_CPF));
            }
        }

        [Column("ie_rg")]
        public string IeRg
        {
            get
            {
                return _IeRg;
            }
            set
            {
                _IeRg = value;
                this.DoPropertyChanged(nameof(IeRg));
            }
        }

        [Column("logradouro")]
        public string Logradouro
        {
            get
            {
                return _Logradouro;
            }
            set
            {
                _Logradouro = value;
                this.DoPropertyChanged(nameof(Logradouro));
            }
        }

        [Column("numero")]
        public string Numero
        {
            get
            {
                return _Numero;
            }
            set
            {
                _Numero = value;
                this.DoPropertyChanged(nameof(Numero));
            }
        }

        [Column("bairro")]
        public string Bairro
        {
            get
            {
                return _Bairro;
            }
            set
            {
                _Bairro = value;
                this.DoPropertyChanged(nameof(Bairro));
            }
        }

        [Column("uf")]
        public string UF
        {
            get
            {
                return _UF;
            }
            set
            {
                _UF = value;
                this.DoPropertyChanged(nameof(UF));
            }
        }


        [Column("email")]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                _Email = value;
                this.DoPropertyChanged(nameof(Email));
            }
        }

        /// <summary>
        /// Nullable, so a carrier can be saved with no city linked; UF is stored separately and is
        /// not derived from this id.
        /// </summary>
        [Column("cidade_id")]
        public int? CidadeId
        {
            get
            {
                return _CidadeId;
            }
            set
            {
                _CidadeId = value;
                this.DoPropertyChanged(nameof(CidadeId));
            }
        }

        /// <summary>
        /// Gives, for example, "7 - " followed by Nome; a null Nome leaves just the id and the
        /// separator.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1}", this.Id, this.Nome);
        }

    }

}
