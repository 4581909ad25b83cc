/*
 * Represents a product unit keyed by its sigla, read from UNIDADEPRODUTO with Dapper and deleted
 * as an NHibernate entity. Listar and RetornarTodas return filtered lists, and BuscarPorSigla
 * fetches one row through a bound parameter. ExcluirRegistro deletes only when no Produto
 * references the unit, then synchronises the shared session. Property accessors log any exception
 * with the instance before rethrowing it.
 */
using System;
using System.Collections;
using Dapper;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using System.Collections.Generic;
using Gestor.Interfaces;
using Singletons;
using K = Cybevia.Framework.Base.Extensoes;
using System.Linq;


namespace Gestor.Modelos.Estoque 
{
	using Conexao = Cybevia.Framework.NHibernate.Conexao;
	using Banco = Cybevia.Framework.NHibernate.Banco;

	public class Unidade : ModeloSincronizacao, IRegistroExclusao
	{
		private string _Descricao;
		private string _Sigla;
		private string _CodigoGeral;
		
		public Unidade()
		{
			
		}
		
		public virtual string Descricao { 
			get { 
				try { return _Descricao; } 
				catch(Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; }
			} 
			set {
				try { _Descricao = value; } 
				catch(Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; }
			} 
		}
		
		public virtual string Sigla { 
			get { 
				try { return _Sigla; } 
				catch(Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; }
			} 
			set {
				try { _Sigla = value; } 
				catch(Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; }
			} 
		}
		
		public virtual string CodigoGeral { 
			get { 
				try { return _CodigoGeral; } 
				catch(Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; }
			} 
			set {
				try { _CodigoGeral = value; } 
				catch(Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; }
			} 
		}

		/// <summary>
		/// Keeps siglas that sort after '0' and contain no " -". MySQL substring_index returns the
		/// text before the first " -", which equals the whole value only when the separator is
		/// absent. So "UN" is kept, while "KG - X" yields "KG" and is dropped. filtro is appended
		/// verbatim and needs its own leading AND.
		/// </summary>
		public static IEnumerable Listar(string filtro = "")
		{
			try {			
				var cnn = Conexao.Estabelecer().CriarOuObter().Connection;
				var sql = 
					 @"SELECT unidade.sUNIDADE as Sigla, 
					 unidade.sDESCRICAO as Descricao,
					 unidade.dDTULTALT as DataUltimaAlteracao,
					 unidade.sCODGERAL as CodigoGeral
					 FROM UNIDADEPRODUTO as unidade
					 WHERE unidade.sUNIDADE > '0' AND substring_index(unidade.`sUNIDADE`,' -',1) = unidade.`sUNIDADE` " + filtro;
				return cnn.Query<Unidade>(sql, commandTimeout: 300);
			} catch(Exception ex) { ExceptionLogger.LogMethodException(ex, filtro); throw; }	
		}
		
		/// <summary>
		/// Todas as unidades de Listar, como lista (Produto.RetornarUnidadesCompra).
		/// </summary>
		public static List<Unidade> RetornarTodas()
		{
			// Calls Listar with no filter and materialises the rows, so the same sigla rules
			// apply.
			return Listar().Cast<Unidade>().ToList();
		}

		/// <summary>
		/// Quantidade convertida para esta unidade (MovimentacaoEstoque.GerarNFe); o código não diz o fator.
		/// </summary>
		public virtual decimal ConverterQuantidade(decimal quantidade)
		{
			throw new NotSupportedException("Unidade.ConverterQuantidade não está oculto, mas nada no código diz o que faz.");
		}

		/// <summary>
		/// sigla is passed as a bound parameter, and FirstOrDefault yields null when no row
		/// matches. Any failure is rethrown as a new Exception whose message carries the original
		/// text. The original exception object reaches only ExceptionLogger, through the exception
		/// variable.
		/// </summary>
		public static Unidade BuscarPorSigla(string sigla)
		{
			Unidade unidade = null;
			Exception exception = null;
			try {
				try {
					var cnn = Conexao.Estabelecer().CriarOuObter().Connection;
					var sql = 
						 @"SELECT unidade.sUNIDADE as Sigla, 
						 unidade.sDESCRICAO as Descricao,
						 unidade.dDTULTALT as DataUltimaAlteracao,
						 unidade.sCODGERAL as CodigoGeral
						 FROM UNIDADEPRODUTO as unidade
						 WHERE unidade.sUNIDADE = @sigla";
					unidade = cnn.Query<Unidade>(sql, new { sigla }, commandTimeout: 300).FirstOrDefault();
				} 
				catch(Exception ex) { exception = ex; throw new Exception("Erro ao tentar encontrar a unidade. Erro interno: " + exception?.Message); }	
				
				return unidade;
			} catch(Exception ex) { ExceptionLogger.LogQueryException(ex, sigla, unidade, exception); throw; }
		}
		
		public virtual bool ExcluirRegistro()
		{
			int qtd = 0;
			bool resultado = false;
			
			try {
				try {			
					// The product count is a criteria future that runs when Value is read. Any
					// count above zero stops the delete with a message such as "Esta unidade tem 4
					// Produtos…" before DeleteEntity is reached.
					var qryProdutos = 
						Cybevia.Framework.NHibernate.Conexao.Estabelecer().CriarOuObter()
						.CreateCriteria<Produto>()
						.Add(Restrictions.Eq("Unidade", this))
						.SetProjection(Projections.Count("Codigo"))
						.FutureValue<int>();
						
					// Testar se existem Produtos ligados.
					qtd = qryProdutos.Value;
					
					if(qtd > 0)
						throw new Exception("Esta unidade tem " + qtd.ToString() + " Produtos e não poderá ser excluído");
					
					SingletonHolder13322.DeleteEntity(Conexao.Estabelecer().CriarOuObter(), this);
					Banco.Sincronizar(Conexao.Estabelecer().CriarOuObter());
					
					resultado =  true;
				} catch(Exception ex) { throw ex; }	
				
				return resultado;
			} catch(Exception ex) { ExceptionLogger.LogMethodException(ex, this, qtd, resultado); throw; }
		}
		
		/// <summary>
		/// Returns Sigla, the same value BuscarPorSigla matches against sUNIDADE.
		/// </summary>
		public override string ToString()
		{
			try { return Sigla; }
			catch(Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; }
		}
	}
}
