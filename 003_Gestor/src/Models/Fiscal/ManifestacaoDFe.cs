/*
 * Holds one row of manifestacao_dfe, carrying a company id, an access key, series, number, issuer
 * identifiers, issue date, operation type, value, two separate status fields, an inclusion date,
 * an NSU and the raw XML. As in the other ModeloBase models, each mapped setter stores the value
 * and calls NotificarPropertyChanged with its own property name, with no validation or change
 * check. Two read-only properties, SituacaoStr and XMLDisponivel, turn Situacao and XML into
 * display text; they are computed on every read and no setter announces them.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Enums;
using Gestor.Models.Core;

namespace Gestor.Models.Fiscal
{
    [Table("manifestacao_dfe")]
    public class ManifestacaoDFe : ModeloBase
    {
        /// <summary>
        /// Nothing in this class makes EmpresaId or ChaveAcesso unique, so as far as this code goes
        /// several rows may share them.
        /// </summary>
        private int empresaId;
        private string chaveAcesso;
        private string serie;
        private string numero;
        private string cnpjCpf;
        private string razaoSocial;
        private string ie;
        /// <summary>
        /// DataEmissao and DataInclusao stay at DateTime.MinValue until set, since the constructor
        /// does not fill them.
        /// </summary>
        private DateTime dataEmissao;
        private TipoNFeEnum tipoOperacao;
        private decimal valorDFe;
        /// <summary>
        /// Backs SituacaoDFe (column situacao_dfe), not Situacao; the field name does not follow
        /// the property it serves.
        /// </summary>
        private ManifestoSituacaoDFeEnum situacaoDou;
        private SituacaoManifestacaoEnum situacao;
        private DateTime dataInclusao;
        private string nsu;
        private string xml;

        public ManifestacaoDFe()
        {
            // Assigned through the property rather than the field, so a new instance already
            // raises a "Situacao" notification while being constructed and starts as
            // NaoManifestado whatever the enum's zero value is.
            Situacao = SituacaoManifestacaoEnum.NaoManifestado;
        }

        [Column("empresa_id")]
        public int EmpresaId
        {
            get => empresaId;
            set
            {
                empresaId = value;
                NotificarPropertyChanged("EmpresaId");
            }
        }

        [Column("chave_acesso")]
        public string ChaveAcesso
        {
            get => chaveAcesso;
            set
            {
                chaveAcesso = value;
                NotificarPropertyChanged("ChaveAcesso");
            }
        }

        [Column("serie")]
        public string Serie
        {
            get => serie;
            set
            {
                serie = value;
                NotificarPropertyChanged("Serie");
            }
        }

        [Column("numero")]
        public string Numero
        {
            get => numero;
            set
            {
                numero = value;
                NotificarPropertyChanged("Numero");
            }
        }

        [Column("cnpj_cpf")]
        public string CNPJ_CPF
        {
            get => cnpjCpf;
            set
            {
                cnpjCpf = value;
                NotificarPropertyChanged("CNPJ_CPF");
            }
        }

        [Column("razao_social")]
        public string RazaoSocial
        {
            get => razaoSocial;
            set
            {
                razaoSocial = value;
                NotificarPropertyChanged("RazaoSocial");
            }
        }

        [Column("ie")]
        public string IE
        {
            get => ie; set
            {
                ie = value;
                NotificarPropertyChanged("IE");
            }
        }

        [Column("data_emissao")]
        public DateTime DataEmissao
        {
            get => dataEmissao;
            set
            {
                dataEmissao = value;
                NotificarPropertyChanged("DataEmissao");
            }
        }

        [Column("tipo_operacao")]
        public TipoNFeEnum TipoOperacao
        {
            get => tipoOperacao;
            set
            {
                tipoOperacao = value;
                NotificarPropertyChanged("TipoOperacao");
            }
        }

        [Column("valor_dfe")]
        public decimal ValorDFe
        {
            get => valorDFe;
            set
            {
                valorDFe = value;
                NotificarPropertyChanged("ValorDFe");
            }
        }

        [Column("situacao_dfe")]
        public ManifestoSituacaoDFeEnum SituacaoDFe
        {
            get => situacaoDou;
            set
            {
                situacaoDou = value;
                NotificarPropertyChanged("SituacaoDFe");
            }
        }

        [Column("situacao")]
        public SituacaoManifestacaoEnum Situacao
        {
            get => situacao;
            set
            {
                // Changing Situacao notifies only "Situacao"; SituacaoStr reads it afresh each
                // time but gets no notification of its own.
                situacao = value;
                NotificarPropertyChanged("Situacao");
            }
        }

        [Column("data_inclusao")]
        public DateTime DataInclusao
        {
            get => dataInclusao;
            set
            {
                dataInclusao = value;
                NotificarPropertyChanged("DataInclusao");
            }
        }

        /// <summary>
        /// NSU and XML map to upper-case column names, unlike the snake_case names of the other
        /// columns.
        /// </summary>
        [Column("NSU")]
        public string NSU
        {
            get => nsu;
            set
            {
                nsu = value;
                NotificarPropertyChanged("NSU");
            }
        }

        [Column("XML")]
        public string XML
        {
            get => xml;
            set
            {
                // Setting XML notifies only "XML", not XMLDisponivel, even though that property
                // depends on it.
                xml = value;
                NotificarPropertyChanged("XML");
            }
        }

        /// <summary>
        /// Display text only, not mapped to a column. NaoRealizado and NaoManifestado show different
        /// text, so the screen can tell them apart. Any unlisted value gives an empty string.
        /// </summary>
        public string SituacaoStr
        {
            get
            {
                var situacao = Situacao;
                switch (situacao)
                {
                    case SituacaoManifestacaoEnum.Confirmado:
                        return "Manifestado confirmado";
                    case SituacaoManifestacaoEnum.Desconhecido:
                        return "Manifestado desconhecido";
                    case SituacaoManifestacaoEnum.NaoRealizado:
                        return "Manifestado não realizado";
                    case SituacaoManifestacaoEnum.NaoManifestado:
                        return "Não manifestado";
                    // Reached for a value outside the four cases, including an integer cast to the
                    // enum that matches no member.
                    default:
                        return "";
                }
            }
        }

        public string XMLDisponivel
        {
            get
            {
                // Null, empty and whitespace-only XML all count as absent, so "   " gives "Não";
                // any other content, even text that is not valid XML, gives "Sim".
                if (string.IsNullOrWhiteSpace(XML))
                {
                    return "Não";
                }

                return "Sim";
            }
        }
    }
}
