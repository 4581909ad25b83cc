using System;
using System.Collections.Generic;
using Singletons;

namespace Gestor.Classes
{
	/// <summary>
	/// Conteúdo de XML de Nota Fiscal.
	/// </summary>
	public class XmlNotaFiscal
	{
		/// <summary>
		/// Construtor default.
		/// </summary>
		public XmlNotaFiscal()
		{
			// Both lists start empty, so a fresh instance can be looped over without a null check.
			// The setters below accept null and replace the list, so that only holds until a
			// caller assigns one.
			this.Items = new List<XmlItemNotaFiscal>();
			// An empty Faturas list means the note has no installments. Code reading it should
			// treat zero entries as a normal case.
			this.Faturas = new List<XmlFaturaNotaFiscal>();
		}


		/// <summary>
		/// CNPJ do emitente da nota fiscal.
		/// </summary>
		public string EmitCNPJ
		{
			get
			{
				try
				{
					// The emitter strings hold whatever text was assigned, without formatting or
					// validation. Each one stays null if it is never set.
					return this.emitCNPJ;
				}
				catch (Exception e)
				{
					// The logger gets this instance so the record can be tied to the object that
					// failed. The bare throw that follows keeps the original stack trace and
					// exception type.
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.emitCNPJ = value;
				}
				catch (Exception e)
				{
					// The setter passes the incoming value to the logger as well, so the log shows
					// what was being assigned when the failure happened.
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // EmitCNPJ


		/// <summary>
		/// Razão social do emitente da nota fiscal.
		/// </summary>
		public string EmitRazaoSocial
		{
			get
			{
				try
				{
					return this.emitRazaoSocial;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.emitRazaoSocial = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // EmitRazaoSocial


		/// <summary>
		/// Nome fantasia do emitente.
		/// </summary>
		public string EmitNomeFantasia
		{
			get
			{
				try
				{
					return this.emitNomeFantasia;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.emitNomeFantasia = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // EmitNomeFantasia


		/// <summary>
		/// Logradouro do emitente da nota fiscal.
		/// </summary>
		public string EmitLogradouro
		{
			get
			{
				try
				{
					return this.emitLogradouro;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.emitLogradouro = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // EmitLogradouro


		/// <summary>
		/// Numero do logradouro do emitente da nota fiscal.
		/// </summary>
		public string EmitNumero
		{
			get
			{
				try
				{
					return this.emitNumero;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.emitNumero = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // EmitNumero


		/// <summary>
		/// Bairro do logradouro do emitente da nota fiscal.
		/// </summary>
		public string EmitBairro
		{
			get
			{
				try
				{
					return this.emitBairro;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.emitBairro = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // EmitBairro


		/// <summary>
		/// Código do Município do endereço do emitente da nota.
		/// </summary>
		public string EmitCodigoMunicipio
		{
			get
			{
				try
				{
					return this.emitCodigoMunicipio;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.emitCodigoMunicipio = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // EmitCodigoMunicipio


		/// <summary>
		/// Nome do Município do endereço do emitente da nota fiscal.
		/// </summary>
		public string EmitNomeMunicipio
		{
			get
			{
				try
				{
					return this.emitNomeMunicipio;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.emitNomeMunicipio = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // EmitNomeMunicipio


		/// <summary>
		/// UF do endereço do emitente da nota fiscal.
		/// </summary>
		public string EmitUF
		{
			get
			{
				try
				{
					return this.emitUF;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.emitUF = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // EmitUF


		/// <summary>
		/// CEP do endereço do emitente da nota fiscal
		/// </summary>
		public string EmitCEP
		{
			get
			{
				try
				{
					return this.emitCEP;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.emitCEP = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // EmitCEP


		/// <summary>
		/// Telefone do emitente da nota fiscal.
		/// </summary>
		public string EmitTelefone
		{
			get
			{
				try
				{
					return this.emitTelefone;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.emitTelefone = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // EmitTelefone


		/// <summary>
		/// Inscrição Estadual do emitente da nota fiscal.
		/// </summary>
		public string EmitIE
		{
			get
			{
				try
				{
					return this.emitIE;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.emitIE = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // EmitIE


		/// <summary>
		/// Correntista fornecedor da nota fiscal.
		/// </summary>
		public Modelos.Correntista Fornecedor
		{
			get
			{
				try
				{
					// The fornecedor reference stays null until a caller assigns the matching
					// supplier. Reading the emitter fields does not fill it in.
					return this.fornecedor;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					// This stores the reference as given. Changes made later through the same
					// Correntista object show up here too.
					this.fornecedor = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // Fornecedor


		/// <summary>
		/// Itens da nota fiscal.
		/// </summary>
		public List<XmlItemNotaFiscal> Items
		{
			get
			{
				try
				{
					// This returns the live list, not a copy. Adding or removing through this
					// getter changes the note's own items.
					return this.items;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					// This replaces the whole list with the caller's reference. Null is stored as
					// is, so later readers of Items must cope with null after such an assignment.
					this.items = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // Items


		/// <summary>
		/// Faturas da nota fiscal, caso essa exista.
		/// </summary>
		public List<XmlFaturaNotaFiscal> Faturas
		{
			get
			{
				try
				{
					// This returns the live installment list, so changes made through it alter
					// this note directly.
					return this.faturasNotaFiscal;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					// The caller's list is kept by reference, and null is accepted and kept. Any
					// "no installments" check then has to handle both null and empty.
					this.faturasNotaFiscal = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // Faturas


		/// <summary>
		/// Chave de acesso da NFe.
		/// </summary>
		public string ChaveAcesso
		{
			get
			{
				try
				{
					return this.chaveAcesso;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.chaveAcesso = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // ChaveAcesso


		/// <summary>
		/// Série da Nota Fiscal.
		/// </summary>
		public string Serie
		{
			get
			{
				try
				{
					// Serie and Numero are kept as strings, so comparing them as text can differ
					// from comparing them as numbers. For example, "10" sorts before "9".
					return this.serie;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.serie = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // Serie


		/// <summary>
		/// Número da Nota Fiscal.
		/// </summary>
		public string Numero
		{
			get
			{
				try
				{
					return this.numeroNota;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.numeroNota = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // Numero


		/// <summary>
		/// Modelo do Documento Fiscal da nota.
		/// </summary>
		public string Modelo
		{
			get
			{
				try
				{
					return this.modelo;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.modelo = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // Modelo


		/// <summary>
		/// Data e Hora de emissão da NFe.
		/// </summary>
		public DateTime DataHoraEmissao
		{
			get
			{
				try
				{
					// This is DateTime.MinValue until it is assigned, because DateTime is a value
					// type with that default. A MinValue result means the date was never set.
					return this.dataHoraEmissao;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.dataHoraEmissao = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // DataHoraEmissao


		/// <summary>
		/// Base do ICMS da nota
		/// </summary>
		public decimal BaseICMS
		{
			get
			{
				try
				{
					// Decimal amounts default to 0 when never assigned. A 0 here cannot tell a tag
					// that was missing apart from a tag that held zero.
					return this.baseICMS;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.baseICMS = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // BaseICMS


		/// <summary>
		/// Valor do ICMS da nota.
		/// </summary>
		public decimal ValorICMS
		{
			get
			{
				try
				{
					return this.valorICMS;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.valorICMS = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // ValorICMS


		/// <summary>
		/// Base do ICMS-ST da nota.
		/// </summary>
		public decimal BaseICMSST
		{
			get
			{
				try
				{
					return this.baseICMSST;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.baseICMSST = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // BaseICMSST


		/// <summary>
		/// Valor do ICMS-ST da nota.
		/// </summary>
		public decimal ValorICMSST
		{
			get
			{
				try
				{
					return this.valorICMSST;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.valorICMSST = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // ValorICMSST


		/// <summary>
		/// Desconto na Nota fiscal.
		/// </summary>
		public decimal Desconto
		{
			get
			{
				try
				{
					return this.desconto;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.desconto = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // Desconto


		/// <summary>
		/// Frete na nota fiscal.
		/// </summary>
		public decimal Frete
		{
			get
			{
				try
				{
					return this.frete;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.frete = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // Frete


		/// <summary>
		/// Seguro na nota fiscal.
		/// </summary>
		public decimal Seguro
		{
			get
			{
				try
				{
					return this.seguro;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.seguro = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // Seguro


		/// <summary>
		/// Outras despesas da nota.
		/// </summary>
		public decimal OutrasDespesas
		{
			get
			{
				try
				{
					return this.outrasDespesas;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.outrasDespesas = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // OutrasDespesas


		/// <summary>
		/// Valor do PIS da nota.
		/// </summary>
		public decimal PIS
		{
			get
			{
				try
				{
					return this.pis;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.pis = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // PIS


		/// <summary>
		/// Valor do COFINS da nota.
		/// </summary>
		public decimal COFINS
		{
			get
			{
				try
				{
					return this.cofins;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.cofins = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // COFINS


		/// <summary>
		/// Valor do IPI da nota.
		/// </summary>
		public decimal IPI
		{
			get
			{
				try
				{
					return this.ipi;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.ipi = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // IPI


		/// <summary>
		/// Total dos produtos na nota fiscal.
		/// </summary>
		public decimal TotalProdutos
		{
			get
			{
				try
				{
					return this.totalProdutos;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.totalProdutos = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // TotalProdutos


		/// <summary>
		/// Total dos impostos nas nota.
		/// </summary>
		public decimal TotalTributos
		{
			get
			{
				try
				{
					// This is backed by the field totalImpostos. The property name and the field
					// name differ, so search for both when tracing the value.
					return this.totalImpostos;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.totalImpostos = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // TotalTributos


		/// <summary>
		/// Total da nota fiscal.
		/// </summary>
		public decimal TotalNota
		{
			get
			{
				try
				{
					// Nothing here computes this total from the other amounts. It holds whatever
					// value was assigned. For example, items of 100.00 with 10.00 of freight do
					// not give 110.00 unless the caller sets it.
					return this.totalNota;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.totalNota = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // TotalNota


		/// <summary>
		/// Conteúdo do XML da NFe.
		/// </summary>
		public string XML
		{
			get
			{
				try
				{
					// This holds the full XML text as one string, so memory use grows with the
					// size of the document.
					return this.xmlConteudo;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.xmlConteudo = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // XML


		/// <summary>
		/// Endereço de Consulta da nota.
		/// </summary>
		public string EnderecoConsulta
		{
			get
			{
				try
				{
					return this.enderecoConsulta;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.enderecoConsulta = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // EnderecoConsulta


		/// <summary>
		/// Número do Protocolo de autorização da NFe.
		/// </summary>
		public string NumeroProtocolo
		{
			get
			{
				try
				{
					// The protocol number is stored as text. Like the other strings, it is null
					// until it is assigned.
					return this.numeroProtocolo;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.numeroProtocolo = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // NumeroProtocolo


		/// <summary>
		/// Data e Hora do recebimento do protocolo de autorização da NFe.
		/// </summary>
		public DateTime DataHoraRecebimentoProtocolo
		{
			get
			{
				try
				{
					// This is DateTime.MinValue until it is assigned, the same as the other dates
					// in this class.
					return this.dataHoraRecebimentoProtocolo;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.dataHoraRecebimentoProtocolo = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // DataHoraRecebimentoProtocolo


		/// <summary>
		/// Data e Hora de entrada e/ou saída da nota fiscal, caso conste no XML da NFe.
		/// </summary>
		public DateTime DataHoraEntSai
		{
			get
			{
				try
				{
					// The entry or exit date is optional in the XML. When the XML leaves it out,
					// this keeps DateTime.MinValue, and consumers should check for that before
					// using it as a real date.
					return this.dataHoraEntSai;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.dataHoraEntSai = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // DataHoraEntSai


		/// <summary>
		/// Tipo da Movimentação.
		/// </summary>
		public Modelos.TipoMovimentacao TipoMovimentacao
		{
			get
			{
				try
				{
					// An enum field defaults to the member with value 0 until it is assigned, so
					// an instance that was never set reports that member.
					return this.tipoMovimentacao;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.tipoMovimentacao = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // TipoMovimentacao


		/// <summary>
		/// Valor do ICMS-Desonerado contido na nota fiscal.
		/// </summary>
		public decimal ValorICMSDesonerado
		{
			get
			{
				try
				{
					// This defaults to 0 when never assigned, the same as the other amounts.
					return this.valorICMSDesonerado;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.valorICMSDesonerado = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // ValorICMSDesonerado


		/// <summary>
		/// CNPJ do destinatário da nota fiscal.
		/// </summary>
		public string DestCNPJ
		{
			get
			{
				try
				{
					// Like the emitter fields, every recipient string stays null until a caller
					// assigns it. Nothing here trims or validates the value.
					return this.destCNPJ;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.destCNPJ = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // DestCNPJ


		/// <summary>
		/// Razão social do destinatário da nota fiscal.
		/// </summary>
		public string DestRazaoSocial
		{
			get
			{
				try
				{
					return this.destRazaoSocial;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.destRazaoSocial = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // DestRazaoSocial


		/// <summary>
		/// Nome fantasia do destinatário da nota fiscal.
		/// </summary>
		public string DestNomeFantasia
		{
			get
			{
				try
				{
					return this.destNomeFantasia;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.destNomeFantasia = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // DestNomeFantasia


		/// <summary>
		/// Logradouro do destinatário da nota fiscal.
		/// </summary>
		public string DestLogradouro
		{
			get
			{
				try
				{
					return this.destLogradouro;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.destLogradouro = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // DestLogradouro


		/// <summary>
		/// Numero do logradouro do destinatário da nota fiscal.
		/// </summary>
		public string DestNumero
		{
			get
			{
				try
				{
					return this.destNumero;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.destNumero = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // DestNumero


		/// <summary>
		/// Bairro do logradouro do destinatário da nota fiscal.
		/// </summary>
		public string DestBairro
		{
			get
			{
				try
				{
					return this.destBairro;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.destBairro = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // DestBairro

		/// <summary>
		/// Código do Município do endereço do destinatário da nota fiscal.
		/// </summary>
		public string DestCodigoMunicipio
		{
			get
			{
				try
				{
					return this.destCodigoMunicipio;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.destCodigoMunicipio = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // DestCodigoMunicipio


		/// <summary>
		/// Nome do Município do endereço do destinatário da nota fiscal.
		/// </summary>
		public string DestNomeMunicipio
		{
			get
			{
				try
				{
					return this.destNomeMunicipio;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.destNomeMunicipio = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // DestNomeMunicipio


		/// <summary>
		/// UF do endereço do destinatário da nota fiscal.
		/// </summary>
		public string DestUF
		{
			get
			{
				try
				{
					return this.destUF;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.destUF = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // DestUF


		/// <summary>
		/// CEP do endereço do destinatário da nota fiscal
		/// </summary>
		public string DestCEP
		{
			get
			{
				try
				{
					return this.destCEP;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.destCEP = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // DestCEP


		/// <summary>
		/// Telefone do destinatário da nota fiscal.
		/// </summary>
		public string DestTelefone
		{
			get
			{
				try
				{
					return this.destTelefone;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.destTelefone = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // DestTelefone

		/// <summary>
		/// Inscrição Estadual do destinatário da nota fiscal.
		/// </summary>
		public string DestIE
		{
			get
			{
				try
				{
					return this.destIE;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogGetterError(e, this);
					throw;
				}
			}
			set
			{
				try
				{
					this.destIE = value;
				}
				catch (Exception e)
				{
					ExceptionLogger.LogSetterError(e, this, value);
					throw;
				}
			} // set
		} // DestIE



		#region Atributos

		/// <summary>
		/// CNPJ do emitente da nota fiscal.
		/// </summary>
		private string emitCNPJ;

		/// <summary>
		/// Razão social do emitente da nota fiscal.
		/// </summary>
		private string emitRazaoSocial;

		/// <summary>
		/// Nome Fantasia do emitente.
		/// </summary>
		private string emitNomeFantasia;

		/// <summary>
		/// Logradouro do emitente da nota fiscal.
		/// </summary>
		private string emitLogradouro;

		/// <summary>
		/// Numero do logradouro do emitente da nota fiscal.
		/// </summary>
		private string emitNumero;

		/// <summary>
		/// Bairro do logradouro do emitente da nota fiscal.
		/// </summary>
		private string emitBairro;

		/// <summary>
		/// Código do Município do logradouro do emitente da nota fiscal.
		/// </summary>
		private string emitCodigoMunicipio;

		/// <summary>
		/// Nome do Município do logradouro do emitente da nota fiscal.
		/// </summary>
		private string emitNomeMunicipio;

		/// <summary>
		/// UF do logradouro do emitente da nota fiscal.
		/// </summary>
		private string emitUF;

		/// <summary>
		/// CEP do logradouro do emitente da nota fiscal.
		/// </summary>
		private string emitCEP;

		/// <summary>
		/// Telefone do emitente da nota fiscal.
		/// </summary>
		private string emitTelefone;

		/// <summary>
		/// Inscrição Estadual do emitente da nota fiscal.
		/// </summary>
		private string emitIE;

		/// <summary>
		/// Correntista fornecedor da nota fiscal.
		/// </summary>
		private Modelos.Correntista fornecedor;

		/// <summary>
		/// Faturas da NFe.
		/// </summary>
		private List<XmlFaturaNotaFiscal> faturasNotaFiscal;

		/// <summary>
		/// Chave de acesso da NFe.
		/// </summary>
		private string chaveAcesso;

		/// <summary>
		/// Número da nota fiscal.
		/// </summary>
		private string numeroNota;

		/// <summary>
		/// Número de série da NFe.
		/// </summary>
		private string serie;

		/// <summary>
		/// Modelo do Documento Fiscal.
		/// </summary>
		private string modelo;

		/// <summary>
		/// Data e Hora de emissão da NFe.
		/// </summary>
		private DateTime dataHoraEmissao;

		/// <summary>
		/// Base do ICMS.
		/// </summary>
		private decimal baseICMS;

		/// <summary>
		/// Valor do ICMS.
		/// </summary>
		private decimal valorICMS;

		/// <summary>
		/// Base ST do ICMS.
		/// </summary>
		private decimal baseICMSST;

		/// <summary>
		/// Valor do ICMS ST.
		/// </summary>
		private decimal valorICMSST;

		/// <summary>
		/// Desconto na Nota Fiscal.
		/// </summary>
		private decimal desconto;

		/// <summary>
		/// Frete da NFe.
		/// </summary>
		private decimal frete;

		/// <summary>
		/// Seguro da NFe.
		/// </summary>
		private decimal seguro;

		/// <summary>
		/// Outras despesas da NFe.
		/// </summary>
		private decimal outrasDespesas;

		/// <summary>
		/// Valor do PIS da NFe.
		/// </summary>
		private decimal pis;

		/// <summary>
		/// Valor do COFINS da NFe.
		/// </summary>
		private decimal cofins;

		/// <summary>
		/// Valor do IPI.
		/// </summary>
		private decimal ipi;

		/// <summary>
		/// Total dos produtos da NFe.
		/// </summary>
		private decimal totalProdutos;

		/// <summary>
		/// Total dos impostos da NFe.
		/// </summary>
		private decimal totalImpostos;

		/// <summary>
		/// Total da nota fiscal.
		/// </summary>
		private decimal totalNota;

		/// <summary>
		/// Conteúdo do XML.
		/// </summary>
		private string xmlConteudo;

		/// <summary>
		/// Endereço de Consulta.
		/// </summary>
		private string enderecoConsulta;

		/// <summary>
		/// Número do Protocolo na receita.
		/// </summary>
		private string numeroProtocolo;

		/// <summary>
		/// Data e Hora do recebimento do protocolo na receita.
		/// </summary>
		private DateTime dataHoraRecebimentoProtocolo;

		/// <summary>
		/// data e hora de entrada/saida da nota fiscal.
		/// </summary>
		private DateTime dataHoraEntSai;

		/// <summary>
		/// Tipo da Movimentação
		/// </summary>
		private Modelos.TipoMovimentacao tipoMovimentacao;

		/// <summary>
		/// Valor do ICMSDesonerado contido na nota fiscal.
		/// </summary>
		private decimal valorICMSDesonerado;

		/// <summary>
		/// Itens da Nota Fiscal.
		/// </summary>
		private List<XmlItemNotaFiscal> items;

		/// <summary>
		/// CNPJ do destinatário da nota fiscal.
		/// </summary>
		private string destCNPJ;

		/// <summary>
		/// Razão Social do destinatário.
		/// </summary>
		private string destRazaoSocial;

		/// <summary>
		/// Nome fantasia do destinatário.
		/// </summary>
		private string destNomeFantasia;

		/// <summary>
		/// Endereço do destinatário.
		/// </summary>
		private string destLogradouro;

		/// <summary>
		/// Número do endereço do destinatário.
		/// </summary>
		private string destNumero;

		/// <summary>
		/// Bairro do destinatário.
		/// </summary>
		private string destBairro;

		/// <summary>
		/// Código do Município do endereço do destinatário
		/// </summary>
		private string destCodigoMunicipio;

		/// <summary>
		/// Nome do Município do endereço do destinatário
		/// </summary>
		private string destNomeMunicipio;

		/// <summary>
		/// UF do destinatário.
		/// </summary>
		private string destUF;

		/// <summary>
		/// CEP do destinatário da nota fiscal.
		/// </summary>
		private string destCEP;

		/// <summary>
		/// Telefone do destinatário da nota fiscal.
		/// </summary>
		private string destTelefone;

		/// <summary>
		/// IE do destinatário da nota fiscal.
		/// </summary>
		private string destIE;

		#endregion

		/// <summary>
		/// Quantidade de produtos (itens) da nota, em texto, como a importação na tela da nota (frmNotaFiscal.ImportacaoXml) a compara.
		/// </summary>
		public string QuantidadeProdutos => this.Items.Count.ToString();

		/// <summary>
		/// Campos que a importação na tela da nota (frmNotaFiscal.ImportacaoXml) lê e a leitura do XML (NFeUtil) não preenche.
		/// </summary>
		public string CnpjTransportador { get; set; }
		public string PlacaVeiculo { get; set; }
		public string VeiculoUf { get; set; }
		public string InformacoesAdicionaisInteresseFisco { get; set; }
		public string InformacoesAdicionaisInteresseContribuinte { get; set; }
		public string CodigoServico { get; set; }
		public string DescricaoServico { get; set; }
		public string NaturezaOperacao { get; set; }
		public string OrigemDestino { get; set; }
		public decimal BaseCalculoIpi { get; set; }
		public decimal QuantidadeVolumes { get; set; }
		public decimal PesoLiquido { get; set; }
		public decimal PesoBruto { get; set; }
		public decimal ValorServicos { get; set; }
		public decimal ValorISSRetido { get; set; }
		public decimal BaseCalculoIssRetido { get; set; }
	} // class XmlNotaFiscal
} // namespace Gestor.Classes
