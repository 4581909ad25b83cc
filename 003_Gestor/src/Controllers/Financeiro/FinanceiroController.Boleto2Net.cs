/*
 * Turns a list of receivables into Boleto2Net bank slips, grouped by bank. For each receivable it
 * checks for an account and a payer. It then builds the company-and-account entry, the bank
 * account data and the payer from database reads, and caches them in dictionaries keyed by
 * company-and-account, account id and person id so later receivables reuse them. Each payer's
 * address is checked once, and the user must confirm before going on when fields are missing. Each
 * slip then gets its dates, value, fine and interest instructions and the account number, is
 * validated and is added to the group for its bank.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Boleto2Net;
using Dapper;
using DFe.Utils;
using DevExpress.XtraVerticalGrid.Rows;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Models.Cadastros;
using Gestor.Models.Financeiro;
using Gestor.Models.Pessoas;
using Gestor.Models.Sistema;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using OfxSharpLib;
using static Gestor.Controllers.Core.CrudUtils;
using FileStream = System.IO.FileStream;
using m = Gestor.Models.Financeiro;

#endregion

namespace Gestor.Controllers.Financeiro
{
    public partial class FinanceiroController : CRUDController
    {

        /// <summary>
        /// Builds one slip per receivable and groups them by bank. The company and the account are
        /// read once per company and account, the payer once per id, and all are reused for later
        /// receivables. Throws on the first
        /// receivable that lacks an account, a payer or a supported bank, or when the user declines
        /// an incomplete address; no list is returned then.
        /// </summary>
        public List<Boletos> GerarBoleto2Net(List<Receber> listaReceber)
        {
            //primeiro preenche os dados do sacado, cedente, contaBancaria e titulo e em seguida cria o boleto
            var listaContasBancarias = new Dictionary<int, ContaBancaria>();
            // Payers keyed by person id, so the address check and any confirmation prompt happen
            // at most once per person in a run.
            var listaSacados = new Dictionary<int, Sacado>();
            // Keyed by billing company id and account id, so one account used by two companies
            // yields two entries, each carrying that account's data.
            var listaCedentes = new Dictionary<Tuple<int, int>, Cedente>();
            // Holds, per account id, the account's bank code as an integer; it is the only source
            // of the number used to pick the bank for each receivable.
            var listaIdSacadoIdTitulo = new Dictionary<int, int>();
            //monta lista de boleto2net conforme titulos
            var boletos = new List<Boletos>();
            // Reassigned for every receivable before it is read, so no account number carries over
            // from an earlier receivable.
            var numeroContaCorrente = "";
            // Account id to account number, filled whenever an account is read and looked up again
            // when the slip message is finished.
            var listaNumerosContas = new Dictionary<int, string>();
            
            foreach (var receber in listaReceber)
            {
                // Both checks run before the nullable ids are cast to int below, so those casts
                // cannot fail on a missing account or person.
                if (!receber.IdContaCorrente.HasValue)
                    throw new Exception("Receber: " + receber.Id + " sem conta corrente cadastrada.");
                if (!receber.IdPessoa.HasValue)
                    throw new Exception("Receber: " + receber.Id + " sem pessoa cadastrada.");

                var chaveCedente = Tuple.Create((int)receber.IdEmpresaFatura, (int)receber.IdContaCorrente);
                var cedenteNovo = !listaCedentes.ContainsKey(chaveCedente);
                if (cedenteNovo)
                {
                    var empresaCedente = this.Get<Empresa>((int)receber.IdEmpresaFatura);
                    var cedente = new Cedente
                    {
                        Nome = empresaCedente.Nome?.RemoveAccents(),
                        CPFCNPJ = empresaCedente.Cnpj
                    };
                    cedente.Endereco.LogradouroEndereco = empresaCedente.Rua;
                    cedente.Endereco.CEP = empresaCedente.Cep;
                    cedente.Endereco.UF = empresaCedente.Uf;
                    cedente.Endereco.Cidade = empresaCedente.NomeCidade;
                    cedente.Endereco.Bairro = empresaCedente.Bairro;
                    listaCedentes[chaveCedente] = cedente;
                }
                // Also runs for an account already seen under another company, so each company
                // entry gets its own account's code, transmission code and bank data.
                if (cedenteNovo || !listaContasBancarias.ContainsKey((int)receber.IdContaCorrente))
                {
                    //cria a conta bancaria
                    var contaCorrente = this.Get<ContaCorrente>((int)receber.IdContaCorrente);
                    // Kept per account, so each receivable later reads its own account number.
                    listaNumerosContas[contaCorrente.Id] = contaCorrente.NumeroConta;
                    // The company entry was filled just above, so this lookup cannot miss. The
                    // code and transmission code are written onto the company entry for this
                    // account.
                    var cedente = listaCedentes[chaveCedente];
                    cedente.Codigo = contaCorrente.CodigoCedente;
                    cedente.CodigoTransmissao = contaCorrente.CodigoTransmissao;

                    // A bank code of zero or below stops the whole run, after this account's codes
                    // have already been written onto the company entry.
                    if (Convert.ToInt32(contaCorrente.CodigoBanco) <= 0)
                        throw new Exception("Conta corrente " + contaCorrente.Descricao + " sem banco cadastrado.");
                    var banco = new ContaBancaria
                    {
                        Agencia = contaCorrente.Agencia,
                        DigitoAgencia = contaCorrente.Dv,
                        Conta = contaCorrente.Conta,
                        DigitoConta = contaCorrente.Dac,
                        CarteiraPadrao = contaCorrente.Carteira,
                        VariacaoCarteiraPadrao = contaCorrente.VariacaoCarteira,
                        TipoCarteiraPadrao = TipoCarteira.CarteiraCobrancaSimples,
                        TipoImpressaoBoleto = TipoImpressaoBoleto.Empresa
                    };
                    //adiciona o tipo de cadastramento conforme a conta
                    switch (contaCorrente.FormaCadastramentoBoleto)
                    {
                        // Cadastrado and TradicionalComRegistro both map to ComRegistro; any other
                        // value leaves the registration type as ContaBancaria sets it by default.
                        case FormaCadastramentoBoletoEnum.Cadastrado:
                            banco.TipoFormaCadastramento = TipoFormaCadastramento.ComRegistro;
                            break;
                        case FormaCadastramentoBoletoEnum.SemCadastro:
                            banco.TipoFormaCadastramento = TipoFormaCadastramento.SemRegistro;
                            break;
                        case FormaCadastramentoBoletoEnum.TradicionalComRegistro:
                            banco.TipoFormaCadastramento = TipoFormaCadastramento.ComRegistro;
                            break;
                    }
                    // A new ContaBancaria is made on each pass, so a company entry built earlier
                    // keeps its own object even when this account id is overwritten here.
                    listaContasBancarias[contaCorrente.Id] = banco;
                    listaIdSacadoIdTitulo[contaCorrente.Id] = Convert.ToInt32(contaCorrente.CodigoBanco);
                    cedente.ContaBancaria = banco;
                }

                #region SACADO
                if (!listaSacados.ContainsKey((int)receber.IdPessoa))
                {

                    var pessoa = this.Get<Pessoa>((int)receber.IdPessoa);
                    Cidade cidade = null;
                    // The city name comes from the Cidade record; without IdCidade it stays null
                    // and is reported as missing below.
                    if (pessoa.IdCidade != null) cidade = this.Get<Cidade>((int)pessoa.IdCidade);
                    var sacado = new Sacado
                    {
                        CPFCNPJ = pessoa.Cpf,
                        Nome = !String.IsNullOrEmpty(pessoa.Nome) ? pessoa.Nome.RemoveAccents() : string.Empty
                    };

                    #region Endereco

                    sacado.Endereco.LogradouroEndereco = pessoa.Rua;
                    sacado.Endereco.LogradouroNumero = pessoa.Numero;
                    sacado.Endereco.LogradouroComplemento = pessoa.Complemento;
                    sacado.Endereco.Cidade = cidade?.NomeCidade;
                    sacado.Endereco.UF = pessoa.Uf;
                    sacado.Endereco.Bairro = pessoa.Bairro?.RemoveAccents();
                    sacado.Endereco.CEP = pessoa.Cep;

                    // Collects one line per missing or bad address field; an empty list means no
                    // prompt.
                    var mensagens = new List<string>();
                    if (String.IsNullOrEmpty(sacado.Endereco.LogradouroEndereco))
                    {
                        mensagens.Add("Endereço não informado");
                    }
                    if (String.IsNullOrEmpty(sacado.Endereco.LogradouroNumero))
                    {
                        mensagens.Add("Número não informado");
                    }
                    if (String.IsNullOrEmpty(sacado.Endereco.Bairro))
                    {
                        mensagens.Add("Bairro não informado");
                    }
                    if (String.IsNullOrEmpty(sacado.Endereco.Cidade))
                    {
                        mensagens.Add("Cidade não informada");
                    }
                    if (String.IsNullOrEmpty(sacado.Endereco.UF))
                    {
                        mensagens.Add("UF não informada");
                    }
                    // A postal code that is present but shorter than 8 characters, such as
                    // "1234567", is reported as invalid; longer values pass with no further check.
                    if (String.IsNullOrEmpty(sacado.Endereco.CEP))
                    {
                        mensagens.Add("CEP não informado");
                    }
                    else if (sacado.Endereco.CEP.Length < 8)
                    {
                        mensagens.Add("CEP inválido");
                    }
                    if (mensagens.Count > 0)
                    {
                        // Any answer other than Yes throws, which abandons the whole list,
                        // including slips already built; on Yes the payer is cached with the
                        // incomplete address and is not checked again.
                        if (MessageBox.Show(string.Concat("Mensagem inválida" + Environment.NewLine, string.Join(Environment.NewLine, mensagens), Environment.NewLine + "Continuar?"), "Impressão iniciada", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        {
                            throw new Exception("Impressão cancelada");
                        }
                    }

                    #endregion
                    //adiciona na lista de sacados
                    listaSacados[(int)receber.IdPessoa] = sacado;
                }
                #endregion

                var numeroBanco = listaIdSacadoIdTitulo[(int)receber.IdContaCorrente];
                // Gets the library's bank object for this code; a null result means the code is
                // not supported and stops the run.
                var bancoBoleto = Boleto2Net.Banco.Instancia(numeroBanco);
                if (bancoBoleto == null)
                    throw new Exception(string.Format("Banco {0} não suportado.", numeroBanco));
                // Groups are matched with == against the object just returned, so receivables
                // share a group only when Instancia hands back that same object.
                var boletosBanco = boletos.Where(x => x.Banco == bancoBoleto).FirstOrDefault();
                if (boletosBanco == null)
                {
                    boletosBanco = new Boletos
                    {
                        Banco = bancoBoleto
                    };
                    boletos.Add(boletosBanco);
                }
                // The company-and-account entry is set on the bank object right before the slip is
                // built from it, because the same bank object may serve receivables of other
                // companies or accounts.
                bancoBoleto.Cedente = listaCedentes[chaveCedente];
                bancoBoleto.FormataCedente();

                //cria titulo e  boleto
                var boleto = new Boleto(bancoBoleto);
                boleto.DataEmissao = receber.Emissao;
                // A receivable with no due date throws here, since Value is read on a null
                // nullable.
                boleto.DataVencimento = receber.Vencimento.Value;
                boleto.ValorTitulo = receber.Valor;
                boleto.NossoNumero = receber.NossoNumero;
                boleto.EspecieDocumento = TipoEspecieDocumento.DM;
                boleto.NumeroDocumento = receber.Id.ToString();
                boleto.Sacado = listaSacados[(int)receber.IdPessoa];

                // The instruction text is only started when there is a fine or interest, so slips
                // without either carry no "after due date" line.
                if (receber.ValorMulta > 0 || receber.ValorJuro > 0)
                {
                    boleto.MensagemInstrucoesCaixa = string.Concat(boleto.MensagemInstrucoesCaixa, "Após o vencimento cobrar ");
                    if (receber.ValorMulta > 0)
                    {
                        boleto.ValorMulta = receber.ValorMulta;
                        boleto.MensagemInstrucoesCaixa = string.Concat(boleto.MensagemInstrucoesCaixa, "multa de R$ ", boleto.ValorMulta.ToString("N2"));
                    }
                    if (receber.ValorJuro > 0)
                    {
                        // ValorJuro is spread over 30 days. Example: Valor 200, ValorJuro 6 gives
                        // ValorJurosDia 0.2. The percentage Round(6/200*100, 2) = 3, divided by
                        // 30, gives 0.1, shown as "juros de 0.1% ao dia de atraso." after the fine
                        // text and " e ".
                        boleto.ValorJurosDia = receber.ValorJuro / 30;
                        var percentualJurosDia = Math.Round(receber.ValorJuro / receber.Valor * 100, 2) / 30;
                        if (boleto.ValorMulta > 0)
                        {
                            boleto.MensagemInstrucoesCaixa = string.Concat(boleto.MensagemInstrucoesCaixa, " e ");
                        }
                        boleto.MensagemInstrucoesCaixa = string.Concat(boleto.MensagemInstrucoesCaixa, string.Format("juros de {0}% ao dia de atraso.", Math.Round(percentualJurosDia, 4)));
                    }
                }

                // This is the account number of this receivable's own account.
                numeroContaCorrente = listaNumerosContas[(int)receber.IdContaCorrente];
                // When present, the account number goes on its own line after any fine and
                // interest text.
                if (!String.IsNullOrEmpty(numeroContaCorrente))
                {
                    boleto.MensagemInstrucoesCaixa = string.Concat(boleto.MensagemInstrucoesCaixa, Environment.NewLine, numeroContaCorrente);
                }
                // ValidarDados runs before the slip is added, so a slip only reaches its bank
                // group if this call returns.
                boleto.ValidarDados();
                boletosBanco.Add(boleto);
            }

            // One group per distinct bank object, in the order each bank was first met, each
            // holding its slips in input order.
            return boletos;
        }
    }
}
