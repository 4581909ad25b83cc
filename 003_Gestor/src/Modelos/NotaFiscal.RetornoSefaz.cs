/*
 * Fills in and persists fiscal-note records, and reads back the responses for them. ImportarNFe
 * stamps a SuperNF.NFe with the tax regime, accountant e-mail text and the current emission time,
 * copies its identification into this record with status Emitindo, and saves it.
 * ExecutarComandoSql runs a SQL text from StringTable through Dapper, using this record's fields
 * as parameters. CarregarMensagemNumeroItem rewrites a rejection message so it names the offending
 * item's product. ProcessarRetornoEvento parses an event return and, when cStat is 100 or 150,
 * marks the note authorized and saves it.
 */
using System;
using System.Data;
using System.Linq;
using Dapper;
using Gestor.Enums;
using Gestor.Interfaces;
using Singletons;
using SuperNF.Classes;
using SuperNF.Interfaces;


namespace Gestor.Modelos
{
    public partial class NotaFiscal : Modelo, IRegistroExclusao
    {
        /// <summary>
        /// The Nota object is changed (CRT, additional info, emission date) before Ide is
        /// serialized, so the stored XML carries the new emission time. The method returns true
        /// whenever no exception is thrown.
        /// </summary>
        private bool ImportarNFe(SuperNF.NFe Nota)
        {
            DateTime DataEmissao = DateTime.MinValue;
            int CodigoNumerico = 0;

            Nota.Emit.CRT = Convert.ToInt32(Configuracao.Geral.Nfe.CRT);

            Nota.InfAdic.InfoComplementar.Add("Autorizo o envio de XML e PDF por e-mail a contabilidade: " + Configuracao.Fiscal.Nfe.InfoContComercial.Email);

            INFeIde NotaFiscalIdentificacao = Nota.Ide;
            DataEmissao = DateTime.Now;
            NotaFiscalIdentificacao.DataEmissao = new SuperNF.Extras.SuperDateTime(ref DataEmissao);

            this.XML = NotaFiscalIdentificacao.ToXmlString();
            CodigoNumerico = NotaFiscalIdentificacao.cNF;
            // The key is the cNF digits followed by tpEmis, e.g. cNF 12345678 and tpEmis 1 give
            // "123456781"; the same value is copied to ChaveAcesso below.
            this.Chave = CodigoNumerico.ToString() + NotaFiscalIdentificacao.tpEmis;
            this.Status = StatusNotaFiscalEnum.Emitindo;

            this.Emitente = Nota.Emit.ToXml();
            this.ChaveAcesso = this.Chave;
            this.MensagemVersaoAnterior = StringTable.GetString(543251);
            this.Enviado = StringTable.GetString(593115);

            // The save comes after every field is set, so the Emitindo status and the key are
            // persisted together.
            base.Salvar(this);
            return true;
        }

        private void ExecutarComandoSql()
        {
            Nullable<int> NumeroAux = null;
            Nullable<CommandType> tipoCommand = null;
            // The connection comes from the session, and this method does not close it.
            IDbConnection conn = InternalHolder010.OpenSession().Connection;

            string strSql = StringTable.GetString(593484);
            
            // Dapper turns the anonymous object's property names into parameter names, so they
            // must match the parameters used in the SQL text.
            var Params = new
            {
                CODIGO = this.CODIGO,
                TERMINALECF = this.TERMINALECF,
                STATUS = this.Status,
                SAT_NUMEROVENDA = this.SAT_NUMEROVENDA,
                CHAVEACESSO = this.ChaveAcesso,
                PROTOCOLO = this.ProtocoloAutorizacao
            };

            // The null transaction, timeout and command type leave Dapper's defaults in place.
            int retornoInstrucao = conn.Execute(strSql, Params, null, NumeroAux, tipoCommand);
        }

        /// <summary>
        /// Returns "" when the marker is absent, when the item number does not parse or is not
        /// positive, or when no item matches. Otherwise it replaces everything from the marker to
        /// the end with the product code, description and item number.
        /// </summary>
        public virtual string CarregarMensagemNumeroItem(string retornoNFe)
        {
            int ItemCode;
            int inidice = retornoNFe.IndexOf(StringTable.GetString(593041));
            if (inidice < 0)
                return "";
            string strCritica = retornoNFe.Substring(inidice, retornoNFe.Length - inidice);
            // The first piece only counts when the split yields at least two pieces; after one
            // table string is removed from it, it must parse as an int.
            string[] Critica = strCritica.Split(new char[] { (char)IntConstants.GetIndex(282340) });

            NotaFiscalItem Item = null;
            string strRetorno = "";

            ItemCode = 0;
            if (Critica.Length >= 2)
            {
                bool resultado = int.TryParse(Critica[0].Replace(StringTable.GetString(592689), ""), out ItemCode);
            }

            if (ItemCode > 0)
            {
                // Take(1) keeps SingleOrDefault from throwing on duplicate item numbers, so the
                // first match is used.
                Item = this.Items.Where(i => i.NUMERODOITEM == ItemCode).Take(1).SingleOrDefault();
                if (Item != null)
                {
                    strRetorno = string.Format(StringTable.GetString(594430), Item.Produto.CODIGO, Item.Produto.DESCRICAO, ItemCode);
                    return retornoNFe.Replace(strCritica, strRetorno);
                }
            }
            return "";
        }

        /// <summary>
        /// Returns false after a successful authorization save and true when any exception occurs,
        /// including the ones thrown inside this method.
        /// </summary>
        private bool ProcessarRetornoEvento(string RetornoPonto)
        {
            SuperNF.NFe Nota = null;
            string strRetorno = null;
            NFeRetornoEvento Retorno = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(this.XML))
                {
                    Nota = new SuperNF.NFe();

                    // An empty configured path throws, and the catch turns that into a true
                    // result.
                    if (!string.IsNullOrWhiteSpace(Configuracao.Fiscal.Nfe.GoverInfo2.Caminho))
                    {
                        Nota.CarregarArquivoXml(Configuracao.Caminho + "\\" + AppInfo.Configuracao);
                    }
                    else
                    {
                        throw new Exception(StringTable.GetString(591839));
                    }

                    strRetorno = NotaHelperInfo.TratarRetorno(this.XML, RetornoPonto);
                    Retorno = Nota.CarregarRetornoEventoXml(strRetorno);

                    // Any other cStat throws, with the code appended to the message.
                    if (Retorno.cStat == 100 || Retorno.cStat == 150)
                    {
                        this.FormaDeEmissao = Retorno.ProcEvento.NFeTipo.ToUpper();
                        this.ProtocoloAutorizacao = Retorno.InfProt.NFeProtocoloAutorizacao;
                        this.ChaveAcesso = Retorno.InfProt.NFeChaveAcesso;
                        this.Status = StatusNotaFiscalEnum.NotaAutorizada;
                        this.Datahora = DateTime.Now;
                        // Only the year, month and day of DhEmi are kept, so the time part is
                        // midnight.
                        this.DataEmissao = new DateTime(Retorno.DhEmi.Ano, Retorno.DhEmi.Mes, Retorno.DhEmi.Dia);

                        // A ProtId of 32 or more characters stores the e-mail; a shorter one
                        // stores the Ie.
                        if (Retorno.InfProt.ProtId.Length >= 32)
                            this.MensagemVersaoAnterior = Configuracao.Fiscal.Nfe.InfoContComercial.Email;
                        else
                            this.MensagemVersaoAnterior = Configuracao.Fiscal.Nfe.InfoContComercial.Ie;

                        base.Salvar(this);

                        return false;
                    }

                    throw new Exception("Cannont save type Handle as value is only the inform ation required in the log. Status" + Retorno.cStat.ToString());
                }

                throw new Exception("Nota não deve estar Autorizada para esse Método.");
            }

            catch (Exception)
            {
                // The exception details are discarded; the caller only receives true.
                return true;
            }
        }
    }
}
