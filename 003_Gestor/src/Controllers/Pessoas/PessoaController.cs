/*
 * Reads and updates person records: it lists address e-mails, finds a person by document number,
 * loads related lists and the default bank account, creates a supplier from the issuer block of an
 * electronic invoice, and changes passwords and the credit limit. All SQL text comes from
 * PessoaDaoSQL. Some calls go through the inherited Get, GetAll and Salvar, and others run
 * directly on Database.Connection with Dapper. Both password-changing methods store the GerarHash
 * value of the given text, and the sales password check compares hashes the same way.
 */
using Bunifu.UI.WinForms.BunifuTextBox;
using Bunifu.UI.WinForms.BunifuTextbox;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controllers.Core;
using Gestor.Daos;
using Gestor.Daos.Pessoas;
using Gestor.Models.Cadastros;
using Gestor.Models.Core;
using Gestor.Models.Financeiro;
using Gestor.Models.Pessoas;
using MySql.Data.MySqlClient;
using NFe.Classes.Informacoes.Emitente;
using NFe.Servicos;
using NFe.Utils;
using NFe.Utils.NFe;
using DevExpress.XtraLayout.Customization.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;

namespace Gestor.Controllers.Pessoas
{
    public class PessoaController : CRUDController
    {
        public PessoaController()
        {

        }

        /// <summary>
        /// With pessoaId 0 or below, the base query lists the e-mail of every address of every
        /// person with a positive id. With, say, 15, the AND fragment is appended so only person
        /// 15's addresses are listed. buffered: true makes Dapper read every row before returning.
        /// </summary>
        public IEnumerable<string> ListaEmail(int pessoaId = 0)
        {
            string sql = PessoaDaoSQL.ListarEmail;

            if (pessoaId > 0)
            {
                sql += PessoaDaoSQL.FiltrarListaEmailPorCliente; ;
            }

            return Database.Connection.Query<string>(sql, new { PessoaId = pessoaId }, buffered: true);
        }

        public Pessoa BuscarPorCNPJ(string cnpj)
        {
            return Get<Pessoa>(PessoaDaoSQL.ReturnByCNPJ, new { CNPJ = cnpj });
        }

        /// <summary>
        /// Retorna a lista de referências de uma pessoa
        /// </summary>
        public IEnumerable<PessoaReferencia> Referencias(Pessoa pessoa)
        {
            return GetAll<PessoaReferencia>(PessoaDaoSQL.ReturnWhereByPessoa, pessoa);
        }



        /// <summary>
        /// Works in two steps: first the person's link row flagged as default, then the account
        /// itself by that row's IdContaCorrente. Returns null when no link row comes back or its
        /// IdContaCorrente is zero or negative.
        /// </summary>
        public ContaCorrente ContaCorrentePadrao(Pessoa pessoa)
        {
            PessoaContaCorrente contaCorrente = Get<PessoaContaCorrente>(PessoaDaoSQL.ContaCorrentePadraoDePessoa, pessoa);

            if (contaCorrente != null)
            {
                if (contaCorrente.IdContaCorrente > 0)
                {
                    return Get<ContaCorrente>(contaCorrente.IdContaCorrente);
                }
            }

            return null;
        }

        public IEnumerable<PessoaEndereco> Enderecos(Pessoa pessoa)
        {
            return GetAll<PessoaEndereco>(PessoaDaoSQL.ReturnWhereByPessoa, pessoa);
        }

        public IEnumerable<PessoaContaCorrente> ContaCorrentes(Pessoa pessoa)
        {
            return GetAll<PessoaContaCorrente>(PessoaDaoSQL.ReturnWhereByPessoa, pessoa);
        }

        public Pessoa ImportarFornecedorXML(emit emit)
        {
            // Prefers the trade name xFant and falls back to the legal name xNome when xFant is
            // null or empty.
            string nomePessoa = String.IsNullOrEmpty(emit.xFant) ? emit.xNome : emit.xFant;

            // Convert.ToInt32 throws if cMun is outside the Int32 range. When no city has that
            // IBGE code, cidade is null, so the address is built with no Cidade and, through ?., a
            // null NomeCidade.
            Cidade cidade = Get<Cidade>(PessoaDaoSQL.BuscarCidadePorMunicipioIBGE, new { MunicipioIBGE = Convert.ToInt32(emit.enderEmit.cMun) });

            Pessoa pessoa = new()
            {
                NomePessoa = nomePessoa,
                CNPJ = Parse.ParseCNPJ(emit.CNPJ),
                CPF = Parse.ParseCPF(emit.CPF),
                InscricaoEstadual = Parse.ParseCaractere(emit.IE),
                IdentificacaoPais = emit.enderEmit.cPais.ToString(),
                Enderecos = new()
                {
                    new()
                    {
                        Logradouro = Parse.ParseCaractere(emit.enderEmit.xLgr),
                        Bairro = Parse.ParseCaractere(emit.enderEmit.xBairro),
                        CEP = Parse.ParseCaractere(emit.enderEmit.CEP),
                        Cidade = cidade,
                        NomeCidade = cidade?.NomeCidade,
                        Estado = emit.enderEmit.UF.ToString(),
                        NomePais = emit.enderEmit.xPais,
                        Numero = Parse.ParseCaractere(emit.enderEmit.nro),
                    }
                },
                Cliente = false,
                Fornecedor = true,
                Funcionario = false
            };

            // The one address built above becomes the default address before saving, so the person
            // reaches Salvar with both the list and the default set.
            pessoa.EnderecoPadrao = pessoa.Enderecos.FirstOrDefault();

            // No lookup by CNPJ happens first, so importing the same issuer twice calls Salvar
            // with isAdd: true twice. The returned object is the same instance that was passed to
            // Salvar.
            Salvar(pessoa, isAdd: true);

            return pessoa;
        }



        /// <summary>
        /// Atualiza a senha do sistema do usuário
        /// </summary>
        public void AlterarSenhaSistema(int idPessoa, string novaSenha, IDbTransaction transacao = null)
        {
            string sql = PessoaDaoSQL.AtualizarSenhaSistemaUsuario;

            // Only the hash of novaSenha is written. transacao lets the caller run this update
            // inside its own transaction.
            Database.Connection.Execute(sql, new { Senha = novaSenha.GerarHash(), Id = idPessoa }, transacao);
        }

        /// <summary>
        /// Verifica a senha de identificação
        /// </summary>
        public int? VerificarSenhaIdentificacao(string senhaVenda)
        {
            string sql = PessoaDaoSQL.VerificarSenhaVendedor;

            // Hashes the typed password and looks up the person whose sales password hash matches.
            // The SQL has LIMIT 1, so SingleOrDefault returns that id, or null when nothing
            // matches.
            return Database.Connection.Query<int?>(sql, new { Senha = senhaVenda.GerarHash() }).SingleOrDefault();
        }

        /// <summary>
        /// Atualiza a senha de identificação do vendedor
        /// </summary>
        public void AlterarSenhaIdentificacao(int idPessoa, string novaSenha, IDbTransaction transacao = null)
        {
            int? idPessoaAdicionada = VerificarSenhaIdentificacao(novaSenha);

            // Se já existir um usuário com a mesma senha, mas com outro ID não permite alterar
            if (idPessoaAdicionada != null)
            {
                // Example: setting person 7's password to one already held by person 9 throws.
                // Re-saving the password person 7 already has passes and rewrites the same hash.
                if (idPessoaAdicionada != idPessoa)
                {
                    throw new Exception("Já existe um usuário com a mesma senha!");
                }
            }

            string sql = PessoaDaoSQL.AtualizarSenhaIdentificacaoVendedor;

            int resultado = Database.Connection.Execute(sql, new { Senha = novaSenha.GerarHash(), Id = idPessoa }, transacao);
        }


        public void AlterarLimiteCredito(Pessoa pessoa, decimal novoValor)
        {
            string sql = PessoaDaoSQL.AtualizarLimiteCreditoPessoa;

            // The stored procedure's returned value becomes LimiteCreditoDisponivel. If no row is
            // returned, SingleOrDefault gives 0, and more than one row throws. The object's fields
            // are changed only after this call succeeds, so a failing call leaves pessoa
            // untouched.
            decimal result = Database.Connection.Query<decimal>(sql, new { valorLimiteCredito = novoValor, PessoaID = pessoa.Id }).SingleOrDefault();

            pessoa.LimiteCredito = novoValor;

            pessoa.LimiteCreditoDisponivel = result;
        }
    }
}
