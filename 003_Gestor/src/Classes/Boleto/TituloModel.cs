/*
 * Carries the data for printing one boleto installment: the title's numbers, dates and value, the
 * Sacado_ fields, and, in the Emissao region, the Cedente_ and Banco_ fields. Each public property
 * reads and writes its own private field with no validation, trimming or formatting, so values
 * come back exactly as they were set. Unassigned strings are null, except LocalPagamento, which
 * starts as "". Unassigned dates are DateTime.MinValue, and ValorDocumento and TotalParcelas start
 * at 0. Nothing here derives one field from another.
 */
using System;

namespace Gestor.Classes.Boleto
{
    public class TituloModel
    {
        /// <summary>
        /// Parcela is text and TotalParcelas is an int. Nothing checks one against the other, so a
        /// Parcela beyond TotalParcelas is accepted.
        /// </summary>
        string fParcela;
        string fNossoNum;
        string fNumeroDocumento;
        /// <summary>
        /// LinhaDigitavel and CodBarras are stored separately. Setting one does not compute or
        /// check the other, so keeping them consistent is up to the caller.
        /// </summary>
        string fLinhaDigitavel;
        /// <summary>
        /// These dates are plain DateTime, not nullable. A date that was never set stays
        /// DateTime.MinValue and cannot be told apart from a real MinValue.
        /// </summary>
        DateTime fDataDocumento;
        string fEspecieDoc;
        string fAceite;
        DateTime fDataProcessamento;
        string fCarteira;
        string fEspecieMod;
        DateTime fVencimento;
        /// <summary>
        /// The decimal is kept exactly as assigned, with no rounding to two places.
        /// </summary>
        decimal fValorDocumento;
        /// <summary>
        /// The Sacado_ fields hold the document number and the address as separate strings. None is
        /// trimmed, padded or length-checked, so any layout limit must be enforced before
        /// assignment.
        /// </summary>
        string fSacado_CNPJCPF;
        string fSacado_NomeSacado;
        string fSacado_Numero;
        string fSacado_Complemento;
        string fSacado_Bairro;
        string fSacado_CEP;
        string fSacado_Cidade;
        string fSacado_UF;
        string fSacado_Logradouro;
        string fSacado_Avalista;
        string fMensagem;
        /// <summary>
        /// An int defaulting to 0, so an object whose count was never set reports zero
        /// installments.
        /// </summary>
        int fTotalParcelas;
        string fCodBarras;

        public string Parcela { get { return fParcela; } set { fParcela = value; } }
        public string NossoNum { get { return fNossoNum; } set { fNossoNum = value; } }
        public string NumeroDocumento { get { return fNumeroDocumento; } set { fNumeroDocumento = value; } }
        public string LinhaDigitavel { get { return fLinhaDigitavel; } set { fLinhaDigitavel = value; } }
        public DateTime DataDocumento { get { return fDataDocumento; } set { fDataDocumento = value; } }
        public string EspecieDoc { get { return fEspecieDoc; } set { fEspecieDoc = value; } }
        public string Aceite { get { return fAceite; } set { fAceite = value; } }
        public DateTime DataProcessamento { get { return fDataProcessamento; } set { fDataProcessamento = value; } }
        public string Carteira { get { return fCarteira; } set { fCarteira = value; } }
        public string EspecieMod { get { return fEspecieMod; } set { fEspecieMod = value; } }
        public DateTime Vencimento { get { return fVencimento; } set { fVencimento = value; } }
        public decimal ValorDocumento { get { return fValorDocumento; } set { fValorDocumento = value; } }
        public string Sacado_CNPJCPF { get { return fSacado_CNPJCPF; } set { fSacado_CNPJCPF = value; } }
        public string Sacado_NomeSacado { get { return fSacado_NomeSacado; } set { fSacado_NomeSacado = value; } }
        public string Sacado_Numero { get { return fSacado_Numero; } set { fSacado_Numero = value; } }
        public string Sacado_Complemento { get { return fSacado_Complemento; } set { fSacado_Complemento = value; } }
        public string Sacado_Bairro { get { return fSacado_Bairro; } set { fSacado_Bairro = value; } }
        public string Sacado_CEP { get { return fSacado_CEP; } set { fSacado_CEP = value; } }
        public string Sacado_Cidade { get { return fSacado_Cidade; } set { fSacado_Cidade = value; } }
        public string Sacado_UF { get { return fSacado_UF; } set { fSacado_UF = value; } }
        public string Sacado_Logradouro { get { return fSacado_Logradouro; } set { fSacado_Logradouro = value; } }
        public string Sacado_Avalista { get { return fSacado_Avalista; } set { fSacado_Avalista = value; } }
        public string Mensagem { get { return fMensagem; } set { fMensagem = value; } }
        public int TotalParcelas { get { return fTotalParcelas; } set { fTotalParcelas = value; } }
        public string CodBarras { get { return fCodBarras; } set { fCodBarras = value; } }

        #region Emissao
        /// <summary>
        /// LocalPagamento starts as "" rather than null, unlike every other string here, so reading
        /// it before assignment gives an empty string. Assigning null through the setter still
        /// replaces that default.
        /// </summary>
        string fLocalPagamento = "";
        string fCedente_Nome;
        string fCedente_CNPJCPF;
        string fCedente_Logradouro;
        string fCedente_Numero;
        string fCedente_Bairro;
        string fCedente_Cidade;
        string fCedente_UF;
        /// <summary>
        /// Cedente_CodigoCedente and Cedente_Modalidade are strings, so leading zeros survive
        /// exactly as given.
        /// </summary>
        string fCedente_CodigoCedente;
        string fCedente_Modalidade;
        /// <summary>
        /// Banco_Numero and Banco_Digito are separate strings; nothing here joins them or checks
        /// the digit against the number.
        /// </summary>
        string fBanco_Numero;
        string fBanco_Digito;
        /// <summary>
        /// Banco_DirImagens is stored as a plain path string; nothing here checks that the
        /// directory exists or normalises its separators.
        /// </summary>
        string fBanco_DirImagens;

        public string LocalPagamento { get { return fLocalPagamento; } set { fLocalPagamento = value; } }
        public string Cedente_Nome { get { return fCedente_Nome; } set { fCedente_Nome = value; } }
        public string Cedente_CNPJCPF { get { return fCedente_CNPJCPF; } set { fCedente_CNPJCPF = value; } }
        public string Cedente_Logradouro { get { return fCedente_Logradouro; } set { fCedente_Logradouro = value; } }
        public string Cedente_Numero { get { return fCedente_Numero; } set { fCedente_Numero = value; } }
        public string Cedente_Bairro { get { return fCedente_Bairro; } set { fCedente_Bairro = value; } }
        public string Cedente_Cidade { get { return fCedente_Cidade; } set { fCedente_Cidade = value; } }
        public string Cedente_UF { get { return fCedente_UF; } set { fCedente_UF = value; } }
        public string Cedente_CodigoCedente { get { return fCedente_CodigoCedente; } set { fCedente_CodigoCedente = value; } }
        public string Cedente_Modalidade { get { return fCedente_Modalidade; } set { fCedente_Modalidade = value; } }
        public string Banco_Numero { get { return fBanco_Numero; } set { fBanco_Numero = value; } }
        public string Banco_Digito { get { return fBanco_Digito; } set { fBanco_Digito = value; } }
        public string Banco_DirImagens { get { return fBanco_DirImagens; } set { fBanco_DirImagens = value; } }
        #endregion
    }
}
