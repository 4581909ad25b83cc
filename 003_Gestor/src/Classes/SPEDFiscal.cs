/*
 * Builds an EFD Fiscal file through the ACBr EFD native functions, using data read over one
 * NHibernate session. Gerar loads the Configuracao record into a field that the other methods
 * read. It then validates the configured paths and contributor codes, adds and writes the ACBr
 * config, and adds one 0150 record per Correntista, in that order. Each method passes its failure
 * and local values to Funcoes.TratarException and rethrows it, so any failed step stops the whole
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Gestor.Modelos;
using FiscalBr.EFDFiscal;
using NHibernate;
using Singletons;

namespace Gestor.Classes
{
    public class SPEDFiscal
    {
        /// <summary>
        /// Null until Gerar assigns it; every private step dereferences it, so they must run only
        /// after Gerar's lookup succeeds.
        /// </summary>
        private Gestor.Modelos.Configuracao config;
        
        /// <summary>
        /// Opened by the field initializer when the object is built and shared by the config lookup
        /// and the client query.
        /// </summary>
        ISession session = Gestor.Modelos.NHibernateHelper.ConfigurarNHibernate();

        public SPEDFiscal()
        {
        }

        /// <summary>
        /// On an empty or null value, either throws mensagem or returns a flag read from
        /// IntConstants, depending on includeError; a non-empty value returns a different
        /// IntConstants flag.
        /// </summary>
        private bool ValidarCaminho(string caminho, string mensagem, bool includeError = true)
        {
            try
            {
                if (string.IsNullOrEmpty(caminho))
                {
                    if (includeError)
                    {
                        throw new Exception(mensagem);
                    }
                    else
                    {
                        return IntConstants.GetIndex(319380) != 0;
                    }
                }
                else
                {
                    return IntConstants.GetIndex(319384) != 0;
                }
            }
            catch (Exception ex)
            {
                // The exception thrown above lands here too, so it is reported with the value and
                // message before `throw;` rethrows it with its stack intact.
                Funcoes.TratarException(ex, this, caminho, mensagem, includeError);
                throw;
            }

        }

        private void PreencherConfigSped()
        {
            try
            {
                bool retorno;
                // Whether an empty path is fatal is decided by each IntConstants flag passed as
                // includeError.
                retorno = ValidarCaminho(config.CaminhoSPED, " dos arquivos SPED não foi definido corretamente.", IntConstants.GetIndex(319388) != 0);
                retorno = ValidarCaminho(config.CaminhoSpedReinf, " dos arquivos SPED Reinf não foi definido corretamente.", IntConstants.GetIndex(319392) != 0);
                retorno = ValidarCaminho(config.CaminhoSpedPisCofins, " dos arquivos SPED Pis/Cofins não foi definido corretamente.", IntConstants.GetIndex(319396) != 0);
                
                // Unlike the paths, a missing activity indicator is fatal regardless of any flag.
                if(config.ContribuinteIndicadorAtividade == null)
                {
                    throw new Exception(" do contribuinte não foi definido corretamente.");
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this);
                throw;
            }
        }

        private void AdicionarConfigs()
        {
            try
            {
                IntPtr retorno = EFDFiscal.ACBrEFDAdicionarConfig(StringTable.GetString(32100));
            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this);
                throw;
            }
        }

        private void EscreverConfigs()
        {
            try
            {
                // These checks run before the native write, so a fatal empty code stops the run
                // before ACBrEFDEscreverConfig is called.
                ValidarCaminho(config.ContribuinteCodigoMunicipioGerador, StringTable.GetString(751490), IntConstants.GetIndex(319400) != 0);

                ValidarCaminho(config.ContribuinteCodigoSituacaoPessoaJuridica, StringTable.GetString(751601), IntConstants.GetIndex(319404) != 0);

                bool Retorno = ValidarCaminho(config.ContribuinteRegimeTributario, StringTable.GetString(751692), IntConstants.GetIndex(319408) != 0);

                ValidarCaminho(config.ContribuinteCodigoIncidenciaTributaria, StringTable.GetString(751797), IntConstants.GetIndex(319412) != 0);

                // Arguments are positional; the empty strings fill slots for which the
                // configuration supplies no value.
                IntPtr retorno = EFDFiscal.ACBrEFDEscreverConfig(config.ContribuinteCodigoMunicipioGerador, config.ContribuinteCodigoSituacaoPessoaJuridica, config.ContribuinteRegimeTributario
                    , config.ContribuinteIndicadorNaturezaAtividade, "", config.ContribuinteCodigoIncidenciaTributaria
                    , config.ContribuinteIndicadorApropriacaoCredito, "", "");
            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this);
                throw;
            }
        }

        private void PercorrerClientes()
        {
            // Declared outside the try so the catch can report the client and values being
            // processed when the failure happened.
            Gestor.Modelos.Correntista cliente = null;
            var cnpj = "";
            var cpf = "";
            var cep = "";
            var codigo = 0;
            try
            {
                var clientes = session.QueryOver<Gestor.Modelos.Correntista>().List();

                foreach (var item in clientes)
                {
                    cliente = item;
                    // Reset on each pass so a previous client's document does not carry into this
                    // one.
                    cnpj = "";
                    cpf = "";
                    // CPF_CNPJ goes to exactly one slot: cpf for TipoPessoa Fisica, cnpj for any
                    // other type, with the other left empty.
                    if (cliente.TipoPessoa == Gestor.Enums.TipoPessoaEnum.Fisica)
                    {
                        cpf = cliente.CPF_CNPJ;
                    }
                    else
                    {
                        cnpj = cliente.CPF_CNPJ;
                    }

                    cep = "";
                    // A null CEP is sent as an empty string.
                    if (cliente.CEP != null)
                    {
                        cep = cliente.CEP;
                    }

                    // The database Id becomes the record code, e.g. Id 42 is sent as "42".
                    codigo = cliente.Id;

                    IntPtr retorno = EFDFiscal.ACBrEFDAdicionarRegistro0150(codigo.ToString()
                        , cliente.Nome, StringTable.GetString(371370), cnpj, cpf, cliente.RG_IE
                        , cep, "", cliente.Logradouro, cliente.Numero, "", cliente.NomeBairro);
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this, cliente, cnpj, cpf, cep, codigo);
                throw;
            }
        }

        private void NHEscritas()
        {
            try
            {
                // Validation comes first so that bad configuration stops the run before any native
                // ACBr call is made.
                PreencherConfigSped();
                AdicionarConfigs();
                EscreverConfigs();
                PercorrerClientes();
            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this);
                throw;
            }
        }

        public void Gerar()
        {
            try
            {
                // SingleOrDefault returns null when no row comes back and throws if the query
                // yields more than one, so the Take count bounds what is accepted.
                config = session.QueryOver<Gestor.Modelos.Configuracao>().Take(IntConstants.GetIndex(319416)).SingleOrDefault();

                // Without a configuration the later steps would dereference a null config, so the
                // run stops here.
                if(config == null)
                {
                    throw new Exception(" Configuração não encontrada");
                }
                else
                {
                    NHEscritas();
                }

            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this);
                throw;
            }
        }
    }
}
