/*
 * Copies the registration and address data of four linked parties (remetente, expedidor, tomador,
 * recebedor) into this conhecimento's own per-party fields, and renders the document through the
 * DFe interop CTe object. Each AtualizarDados method reads one private party reference and does
 * nothing when it is null. Otherwise it picks a TipoDoc and an IE value from the party's Tipo,
 * then copies the remaining fields one to one. The printing methods build a CTe with GetCTe,
 * refresh XMLDocumentoFiscal from it only when ModeloDocumentoFiscalID is 0, and then write the
 * PDF. Every method logs any exception with its context and rethrows it, so callers still see the
 * failure.
 */
using Gestor.Interfaces;
using Gestor.Enums;
using Cybevia.DFe.Interop.Interfaces;
using Cybevia.DFe.Interop.Classes.CTe;
using Cybevia.DFe.Interop.Classes;
using Singletons;
namespace Gestor.Modelos
{
    public partial class ConhecimentoTransporte : Modelo, IRegistroExclusao
    {
        /// <summary>
        /// Snapshots the remetente into the Remet fields. Each field is overwritten, so calling
        /// this again after the remetente changes refreshes every copied value, while a null
        /// remetente leaves all Remet fields as they were.
        /// </summary>
        public virtual void AtualizarDadosRemetente()
        {
            try
            {
                if (this.remetente != null)
                {
                    // Tipo is compared as an int against a looked-up index. On a match the RG
                    // branch runs, otherwise the IE branch.
                    if ((int)remetente.Tipo == IntConstants.GetIndex(274328))
                    {
                        // A null or empty RG keeps the current IERemet instead of clearing it, so
                        // a value set earlier survives.
                        IERemet = string.IsNullOrEmpty(remetente.RG) ? IERemet : remetente.RG;
                        TipoDocRemet = (TipoDocumentoEnum)IntConstants.GetIndex(274332);
                    }
                    else
                    {
                        TipoDocRemet = (TipoDocumentoEnum)IntConstants.GetIndex(274336);
                        if (!string.IsNullOrEmpty(remetente.IE))
                        {
                            IERemet = remetente.IE;
                        }
                        else
                        {
                            // With no IE on record, the field gets a fixed text from the string
                            // table rather than being left empty.
                            IERemet = StringTable.GetString(94352);
                        }
                    }

                    CpfCnpjRemet = remetente.CpfCnpj;
                    RazaoSocialRemet = remetente.RazaoSocial;
                    NomeFantasiaRemet = remetente.NomeFantasia;
                    TelefoneRemet = remetente.Telefone;
                    LogradouroRemet = remetente.Logradouro;
                    NumeroRemet = remetente.Numero;
                    ComplementoRemet = remetente.Complemento;
                    BairroRemet = remetente.Bairro;
                    MunicipioIDRemet = remetente.MunicipioID;
                    CEPRemet = remetente.CEP;
                    PaisIDRemet = remetente.PaisID;
                    EmailRemet = remetente.Email;
                }
            }
            catch (System.Exception ex)
            {
                // The logger receives this instance for context. A bare throw rethrows the same
                // exception with its original stack trace.
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Same steps as AtualizarDadosRemetente, applied to the expedidor and the Exped fields,
        /// with their own index constants.
        /// </summary>
        public virtual void AtualizarDadosExpedidor()
        {
            try
            {
                if (this.expedidor != null)
                {
                    if ((int)expedidor.Tipo == IntConstants.GetIndex(274340))
                    {
                        IEExped = string.IsNullOrEmpty(expedidor.RG) ? IEExped : expedidor.RG;
                        TipoDocExped = (TipoDocumentoEnum)IntConstants.GetIndex(274344);
                    }
                    else
                    {
                        TipoDocExped = (TipoDocumentoEnum)IntConstants.GetIndex(274348);
                        if (!string.IsNullOrEmpty(expedidor.IE))
                        {
                            IEExped = expedidor.IE;
                        }
                        else
                        {
                            IEExped = StringTable.GetString(94352);
                        }
                    }

                    CpfCnpjExped = expedidor.CpfCnpj;
                    RazaoSocialExped = expedidor.RazaoSocial;
                    NomeFantasiaExped = expedidor.NomeFantasia;
                    TelefoneExped = expedidor.Telefone;
                    LogradouroExped = expedidor.Logradouro;
                    NumeroExped = expedidor.Numero;
                    ComplementoExped = expedidor.Complemento;
                    BairroExped = expedidor.Bairro;
                    MunicipioIDExped = expedidor.MunicipioID;
                    CEPExped = expedidor.CEP;
                    PaisIDExped = expedidor.PaisID;
                    EmailExped = expedidor.Email;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Same pattern for the tomador, with two differences: the RG branch assigns tomador.RG
        /// without an emptiness check, and IndicadorIETomador is also copied.
        /// </summary>
        public virtual void AtualizarDadosTomador()
        {
            try
            {
                if (this.tomador != null)
                {
                    if ((int)tomador.Tipo == IntConstants.GetIndex(274352))
                    {
                        // With no emptiness check, a null or empty RG replaces whatever IETomador
                        // held before.
                        IETomador = tomador.RG;
                        TipoDocTomador = (TipoDocumentoEnum)IntConstants.GetIndex(274356);
                    }
                    else
                    {
                        TipoDocTomador = (TipoDocumentoEnum)IntConstants.GetIndex(274360);
                        if (!string.IsNullOrEmpty(tomador.IE))
                        {
                            IETomador = tomador.IE;
                        }
                        else
                        {
                            IETomador = StringTable.GetString(94352);
                        }
                    }

                    CpfCnpjTomador = tomador.CpfCnpj;
                    RazaoSocialTomador = tomador.RazaoSocial;
                    NomeFantasiaTomador = tomador.NomeFantasia;
                    TelefoneTomador = tomador.Telefone;
                    LogradouroTomador = tomador.Logradouro;
                    NumeroTomador = tomador.Numero;
                    ComplementoTomador = tomador.Complemento;
                    BairroTomador = tomador.Bairro;
                    MunicipioIDTomador = tomador.MunicipioID;
                    CEPTomador = tomador.CEP;
                    PaisIDTomador = tomador.PaisID;
                    EmailTomador = tomador.Email;
                    // Only the tomador copy carries the IE indicator; the other three parties have
                    // no matching field here.
                    IndicadorIETomador = tomador.IndicadorIE;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Same steps as AtualizarDadosRemetente, applied to the recebedor and the Receb fields.
        /// </summary>
        public virtual void AtualizarDadosRecebedor()
        {
            try
            {
                if (this.recebedor != null)
                {
                    if ((int)recebedor.Tipo == IntConstants.GetIndex(274364))
                    {
                        IEReceb = string.IsNullOrEmpty(recebedor.RG) ? IEReceb : recebedor.RG;
                        TipoDocReceb = (TipoDocumentoEnum)IntConstants.GetIndex(274368);
                    }
                    else
                    {
                        TipoDocReceb = (TipoDocumentoEnum)IntConstants.GetIndex(274372);
                        if (!string.IsNullOrEmpty(recebedor.IE))
                        {
                            IEReceb = recebedor.IE;
                        }
                        else
                        {
                            IEReceb = StringTable.GetString(94352);
                        }
                    }

                    CpfCnpjReceb = recebedor.CpfCnpj;
                    RazaoSocialReceb = recebedor.RazaoSocial;
                    NomeFantasiaReceb = recebedor.NomeFantasia;
                    TelefoneReceb = recebedor.Telefone;
                    LogradouroReceb = recebedor.Logradouro;
                    NumeroReceb = recebedor.Numero;
                    ComplementoReceb = recebedor.Complemento;
                    BairroReceb = recebedor.Bairro;
                    MunicipioIDReceb = recebedor.MunicipioID;
                    CEPReceb = recebedor.CEP;
                    PaisIDReceb = recebedor.PaisID;
                    EmailReceb = recebedor.Email;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Produces the printable document for this conhecimento. The cancelada flag is passed
        /// unchanged to the PDF renderer.
        /// </summary>
        public virtual void Imprimir(bool cancelada = false)
        {
            // Declared before the try so the catch can log whichever of cte and result were set
            // before the failure; both are still default if GetCTe itself throws.
            Cybevia.DFe.Interop.Classes.CTe.CTe cte = default;
            IDFeRetornoGetXML result = default;

            try
            {
                cte = this.GetCTe();
                // Only when the model id casts to 0 is the XML regenerated and saved onto
                // XMLDocumentoFiscal. For any other model the PDF is produced without touching the
                // stored XML.
                if ((int)this.ModeloDocumentoFiscalID == 0)
                {
                    result = cte.XML();
                    // A null result leaves XMLDocumentoFiscal unchanged, but the PDF step still
                    // runs.
                    if (result != null)
                    {
                        this.XMLDocumentoFiscal = result.XML;
                    }
                }

                // The PDF is written after the XML refresh, so the stored XML and the printed file
                // come from the same CTe instance.
                cte.PDF(this.GetRelatorioPath(), cancelada);
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, cancelada, cte, result);
                throw;
            }
        }

        /// <summary>
        /// Same flow as Imprimir, but it also forwards the caller's path to the three-argument PDF
        /// overload.
        /// </summary>
        public virtual void ImprimirPdf(bool cancelada = false, string path = "")
        {
            Cybevia.DFe.Interop.Classes.CTe.CTe cte = default;
            IDFeRetornoGetXML result = default;

            try
            {
                cte = this.GetCTe();
                if ((int)this.ModeloDocumentoFiscalID == 0)
                {
                    result = cte.XML();
                    if (result != null)
                    {
                        this.XMLDocumentoFiscal = result.XML;
                    }
                }

                cte.PDF(this.GetRelatorioPath(), path, cancelada);
            }
            catch (System.Exception ex)
            {
                // The log call also records path, so the requested output location is captured
                // along with the rest of the context.
                ExceptionLogger.LogExecuteException(ex, this, cancelada, path, cte, result);
                throw;
            }
        }
    }
}
