/*
 * Holds one row of manifestacao_dfe_evento, tied to a ManifestacaoDFe row through
 * ManifestacaoDFeId and recording the event date, access key, event code, cstat, returned text and
 * an optional user id. The mapped setters notify through ModeloBase as in the other fiscal models;
 * Usuario is the only property with neither a column attribute nor a notification. DescricaoEvento
 * turns the code string into display text on every read.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Enums;
using Gestor.Models.Core;

namespace Gestor.Models.Fiscal
{
    [Table("manifestacao_dfe_evento")]
    public class ManifestacaoDFeEvento : ModeloBase
    {
        private int manifestacaoDFeId;
        private DateTime dataEvento;
        private string chaveAcesso;
        private string codigoEvento;
        private int cstat;
        private string retorno;
        /// <summary>
        /// Nullable, so an event can be stored with no user id at all.
        /// </summary>
        private int? usuarioId;
        private string usuario;

        public ManifestacaoDFeEvento()
        {
        }

        [Column("manifestacao_dfe_id")]
        public int ManifestacaoDFeId
        {
            get => manifestacaoDFeId;
            set
            {
                manifestacaoDFeId = value;
                NotificarPropertyChanged("ManifestacaoDFeId");
            }
        }

        [Column("data_evento")]
        public DateTime DataEvento
        {
            get => dataEvento;
            set
            {
                dataEvento = value;
                NotificarPropertyChanged("DataEvento");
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

        [Column("codigo_evento")]
        public string CodigoEvento
        {
            get => codigoEvento;
            set
            {
                codigoEvento = value;
                NotificarPropertyChanged("CodigoEvento");
            }
        }

        [Column("cstat")]
        public int Cstat
        {
            get => cstat;
            set
            {
                cstat = value;
                NotificarPropertyChanged("Cstat");
            }
        }

        [Column("retorno")]
        public string Retorno
        {
            get => retorno;
            set
            {
                retorno = value;
                NotificarPropertyChanged("Retorno");
            }
        }

        [Column("usuario_id")]
        public int? UsuarioId
        {
            get => usuarioId;
            set
            {
                usuarioId = value;
                NotificarPropertyChanged("UsuarioId");
            }
        }

        /// <summary>
        /// The setter only stores the value, so no change notification is raised when Usuario
        /// changes.
        /// </summary>
        public string Usuario
        {
            get => usuario;
            set
            {
                usuario = value;
            }
        }

        public string DescricaoEvento
        {
            get
            {
                // Convert.ToInt32 returns 0 for a null string, which ends in "", but throws
                // FormatException for non-numeric text such as "abc", so reading this property can
                // fail.
                var codigoEvento = Convert.ToInt32(CodigoEvento);
                if (codigoEvento == 210200)
                {
                    return "Manifestado confirmado";
                }
                if (codigoEvento == 210210)
                {
                    return "Manifestado desconhecido";
                }
                if (codigoEvento == 210220)
                {
                    return "Manifestado não realizado";
                }
                // Codes 210220 and 210240 produce the same text: both "210220" and "210240" give
                // "Manifestado não realizado".
                if (codigoEvento == 210240)
                {
                    return "Manifestado não realizado";
                }

                // Any other number, such as the 0 produced by a null code, yields an empty string.
                return "";
            }
        }
    }
}
