/*
 * Fiscal series record, mapped to serie_fiscal, that ties a company, a document model, a series
 * number and a starting number together. PreExcluir blocks deleting a series that still has fiscal
 * notes. ValidarModel adds messages to a ValidationContextResults instead of throwing, so the
 * caller sees every problem at once. TipoSerieFiscal is a separate plain class, without change
 * notification, whose static ListaTipoDoc builds the fixed list of model choices with their
 * descriptions and codes.
 */
namespace Gestor.Models.Fiscal
{
    using System;
    using System.Collections.Generic;
    using Gestor.Classes;
    using Gestor.Controllers.Core;
    using Gestor.Enums;
    using Gestor.Models.Core;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("serie_fiscal")]
    public class SerieFiscal : ModeloBase
    {
        private int? empresaId;

        private ModeloSerieFiscalEnum modelo;

        private int serie;

        private int numeroInicial;

        private bool padrao;

        /// <summary>
        /// ICMS is the default model, so a new series falls under the below-900 rule in
        /// ValidarModel unless the model is changed.
        /// </summary>
        public SerieFiscal()
        {
            this.Modelo = ModeloSerieFiscalEnum.ICMS;
        }

        #region Propriedades

        [Column("empresa_id")]
        public int? EmpresaId
        {
            get => this.empresaId;
            set
            {
                this.empresaId = value;
                this.OnPropertyChanged("EmpresaId");
            }
        }

        [Column("modelo")]
        public ModeloSerieFiscalEnum Modelo
        {
            get => this.modelo;
            set
            {
                this.modelo = value;
                this.OnPropertyChanged("Modelo");
            }
        }

        [Column("serie")]
        public int Serie
        {
            get => this.serie;
            set
            {
                this.serie = value;
                this.OnPropertyChanged("Serie");
            }
        }

        [Column("numero_inicial")]
        public int NumeroInicial
        {
            get => this.numeroInicial;
            set
            {
                this.numeroInicial = value;
                this.OnPropertyChanged("NumeroInicial");
            }
        }

        [Column("padrao")]
        public bool Padrao
        {
            get => this.padrao;
            set
            {
                this.padrao = value;
                this.OnPropertyChanged("Padrao");
            }
        }

        #endregion

        #region Métodos

        /// <inheritdoc />
        public override string ToString()
        {
            // The enum is formatted by member name. Model ICMS with series 1 gives "Modelo ICMS,
            // Série 1".
            return string.Format(
                "Modelo {0}, Série {1}",
                this.Modelo,
                this.Serie);
        }

        /// <inheritdoc />
        public override void PreExcluir(CRUDController controller = null)
        {
            if (controller == null)
            {
                controller = CRUDController.ObterInstancia();
            }
            // Any fiscal note found through ExisteRegistros with this series throws, so the series
            // cannot be deleted while notes use it.
            if (controller.ExisteRegistros<NotaFiscal>("NotaFiscal", this, "Id"))
            {
                throw new Exception(
                    "Exitem notas fiscais emitidas nessa série.");
            }
        }

        /// <inheritdoc />
        public override void ValidarModel(ValidationContextResults context)
        {
            var empresaCodigo = this.EmpresaId;
            // Both a missing company and id 0 add the same message. Validation carries on, so
            // later checks still run.
            if (!empresaCodigo.HasValue || empresaCodigo.Value == 0)
            {
                context.AddResult(
                    "O código da empresa deve ser diferente de zero");
            }

            // The 900 limit applies only to these five models. ISSQN, for example, accepts series
            // 950 without a message here.
            if (this.Modelo == ModeloSerieFiscalEnum.ICMS
                || this.Modelo == ModeloSerieFiscalEnum.SAT
                || this.Modelo == ModeloSerieFiscalEnum.NFCe
                || this.Modelo == ModeloSerieFiscalEnum.IPI
                || this.Modelo
                == ModeloSerieFiscalEnum.Transporte_de_Cargas)
            {
                // The limit is exclusive: 899 passes and 900 adds the message.
                if (this.Serie >= 900)
                {
                    context.AddResult(
                        "O valor da série deve ser menor do que 900");
                }
            }

            // Uses the shared controller instance directly, not one passed in. Any count above
            // zero is reported as a duplicate series.
            var num = CRUDController.ObterInstancia()
                .Count<SerieFiscal>("SerieFiscal", this, "Id");
            if (num > 0)
            {
                context.AddResult(
                    "Já existe outra série fiscal com o mesmo tipo e número");
            }
            // The base validation runs last, so its messages follow the ones added above.
            base.ValidarModel(context);
        }

        #endregion
    }

    public class TipoSerieFiscal
    {
        private string descricao;

        private ModeloSerieFiscalEnum modelo;

        private int codigo;

        #region Propriedades

        public string Descricao
        {
            get => this.descricao;
            set => this.descricao = value;
        }

        public ModeloSerieFiscalEnum Modelo
        {
            get => this.modelo;
            set => this.modelo = value;
        }

        public int Codigo
        {
            get => this.codigo;
            set => this.codigo = value;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Each call builds a new list with five entries, so callers can modify it freely. IPI
        /// appears in ValidarModel's check but has no entry here.
        /// </summary>
        public static List<TipoSerieFiscal> ListaTipoDoc()
        {
            return new List<TipoSerieFiscal>
            {
                new TipoSerieFiscal
                {
                    Descricao = "ICMS",
                    Modelo = ModeloSerieFiscalEnum.ICMS,
                    Codigo = 55
                },
                new TipoSerieFiscal
                {
                    Descricao = "ISSQN",
                    Modelo = ModeloSerieFiscalEnum.ISSQN,
                    Codigo = 39
                },
                new TipoSerieFiscal
                {
                    Descricao = "SAT",
                    Modelo = ModeloSerieFiscalEnum.SAT,
                    Codigo = 59
                },
                new TipoSerieFiscal
                {
                    Descricao = "NFC-e",
                    Modelo = ModeloSerieFiscalEnum.NFCe,
                    Codigo = 65
                },
                new TipoSerieFiscal
                {
                    Descricao = "Transporte de Cargas (CT-e e/ou CIOT e/ou MDF-e)",
                    Modelo = ModeloSerieFiscalEnum.Transporte_de_Cargas,
                    Codigo = 67
                }
            };
        }

        #endregion
    }
}
