/*
 * Maps a credit voucher to the vale_credito table. Each setter raises the base model's change
 * notification, so edits are tracked. GerarNumero builds the voucher number from the local date
 * plus a random part.
 */
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Core;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text;

namespace Gestor.Models.Financeiro
{
    [Table("vale_credito")]
    public class ValeCredito : ModeloBase
    {
        [Column("numero")]
        public String Numero { get { return _Numero; } set { _Numero = value; OnPropertyChanged(); } }
        private String _Numero;

        [Column("valor")]
        public Decimal Valor { get { return _Valor; } set { _Valor = value; OnPropertyChanged(); } }
        private Decimal _Valor;

        [Column("origem")]
        public string Origem { get { return _Origem; } set { _Origem = value; OnPropertyChanged(); } }
        private string _Origem;

        [Column("origem_codigo")]
        public int OrigemCodigo { get { return _OrigemCodigo; } set { _OrigemCodigo = value; OnPropertyChanged(); } }
        private int _OrigemCodigo;

        [Column("cliente_id")]
        public int ClienteId { get { return _ClienteId; } set { _ClienteId = value; OnPropertyChanged(); } }
        private int _ClienteId;

        [Column("criado_em")]
        public DateTime CriadoEm { get { return _CriadoEm; } set { _CriadoEm = value; OnPropertyChanged("CriadoEm"); } }
        private DateTime _CriadoEm;

        [Column("criado_por")]
        public int CriadoPor { get { return _CriadoPor; } set { _CriadoPor = value; OnPropertyChanged("CriadoPor"); } }
        private int _CriadoPor;

        /// <summary>
        /// The enum value is what maps to the situacao column.
        /// </summary>
        [Column("situacao")]
        public SituacaoValeCreditoEnum Situacao { get { return _Situacao; } set { _Situacao = value; OnPropertyChanged(); } }
        private Enums.Situacao.SituacaoValeCreditoEnum _Situacao;

        public void GerarNumero()
        {
            // Four bytes from the cryptographic generator are enough for one unsigned 32-bit
            // value.
            var bytes = new byte[4];
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            // The remainder modulo 99999999 lies in 0 to 99999998, so the cast to int cannot
            // overflow. Padding then fixes the random part at eight digits, e.g. 1234 becomes
            // 00001234.
            string randomNumber = ((int)(BitConverter.ToUInt32(bytes, 0) % 99999999)).ToString();
            // The result is always sixteen characters: eight date digits in yyyyMMdd order
            // followed by the eight random digits.
            this.Numero = string.Concat(DateTime.Now.ToString("yyyyMMdd"), randomNumber.PadLeft(8, '0'));
        }

    }
}
