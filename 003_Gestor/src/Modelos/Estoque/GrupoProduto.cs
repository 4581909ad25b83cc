/*
 * Represents a product group that Dapper reads in bulk through raw SQL and NHibernate deletes as a
 * mapped entity. Listar runs a query over the Grupo table and returns rows mapped by column alias.
 * ExcluirRegistro refuses to delete while any Produto or SubgrupoProduto still points at the
 * group, then deletes and synchronises through the session returned by
 * Conexao.Estabelecer().CriarOuObter(). Every accessor logs a failure with the instance before
 * rethrowing it.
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
using System.Windows.Forms;
using K = Cybevia.Framework.Base.Extensoes;
using System.Linq;

namespace Gestor.Modelos.Estoque 
{
	using Conexao = Cybevia.Framework.NHibernate.Conexao;
	using Banco = Cybevia.Framework.NHibernate.Banco;

	public class GrupoProduto : Modelo, IRegistroExclusao, ISelecaoRegistro
	{	
		private bool _Selecionado;
		private string _Descricao;
		private bool _Inativo;
		private string _CodigoGeral;
		
		public GrupoProduto()
		{
			
		}
				
		/// <summary>
		/// Members are virtual, as NHibernate requires for the proxies it builds over mapped
		/// entities.
		/// </summary>
		public virtual bool Selecionado { 
			get { 
				try { return _Selecionado; } 
				catch(Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; }
			} 
			set {
				try { _Selecionado = value; } 
				catch(Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; }
			} 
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
		
		public virtual bool Inativo { 
			get { 
				try { return _Inativo; } 
				catch(Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; }
			} 
			set {
				try { _Inativo = value; } 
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
		/// filtro is appended verbatim after the WHERE clause, so it must start with its own
		/// connector, e.g. " AND grupo.sCODGERAL = 'X'". The default empty string lists every group
		/// with iDGRUPO above zero. Dapper fills properties whose names match the column aliases.
		/// </summary>
		public static IEnumerable Listar(string filtro = "")
		{
			try {
				var cnn = Conexao.Estabelecer().CriarOuObter().Connection;
				var sql = 
					 @"SELECT grupo.iDGRUPO as Codigo, 
					 grupo.sDESCRICAO as Descricao,
					 grupo.dDTULTALT as DataUltimaAlteracao,
					 grupo.sCODGERAL as CodigoGeral
					 FROM Grupo as grupo
					 WHERE grupo.iDGRUPO > 0" + filtro;
				return cnn.Query<GrupoProduto>(sql, commandTimeout: 300);
			} catch(Exception ex) { ExceptionLogger.LogMethodException(ex, filtro); throw; }	
		}
		
		public virtual bool ExcluirRegistro()
		{	
			int qtd = 0, qtd2= 0;
			bool resultado = false;
			try
			{
				try 
				{			
					// The count is built as a future and only runs when Value is read just below.
					var qryProdutos = 
						Cybevia.Framework.NHibernate.Conexao.Estabelecer().CriarOuObter()
						.CreateCriteria<Produto>()
						.Add(Restrictions.Eq("Grupo", this))
						.SetProjection(Projections.Count("Codigo"))
						.FutureValue<int>();
						
					// Testar se existem Produtos ligados.
					qtd = qryProdutos.Value;
					
					// Products are checked before subgroups. A group with 3 products and 2
					// subgroups fails with "Este Grupo tem 3 Produtos…", and qtd2 stays 0 in the
					// log because the subgroup count never runs.
					if(qtd > 0)
						throw new Exception("Este Grupo tem " + qtd.ToString() + " Produtos e não poderá ser excluído");

					var qrySubGrupos = 
						Cybevia.Framework.NHibernate.Conexao.Estabelecer().CriarOuObter()
						.CreateCriteria<SubgrupoProduto>()
						.Add(Restrictions.Eq("Grupo", this))
						.SetProjection(Projections.Count("Codigo"))
						.FutureValue<int>();
						
					// Testar se existem SubGrupos ligados.
					qtd2 = qrySubGrupos.Value;

					if(qtd2 > 0)
						throw new Exception("Este Grupo tem " + qtd2.ToString() + " SubGrupos ligados e não poderá ser excluído");

					// Deletion and Banco.Sincronizar run only after both counts are zero.
					// resultado becomes true only if both calls return without throwing, and the
					// outer handler logs qtd, qtd2 and resultado before rethrowing.
					SingletonHolder13322.DeleteEntity(Conexao.Estabelecer().CriarOuObter(), this);
					Banco.Sincronizar(Conexao.Estabelecer().CriarOuObter());
					
					resultado =  true;
				} catch(Exception ex) { throw ex; }
				return resultado;
			} catch(Exception ex) { ExceptionLogger.LogExecuteException(ex, this, qtd, qtd2, resultado); throw; }
		}
		
		/// <summary>
		/// Returns Descricao, which is null when it was never set or read.
		/// </summary>
		public override string ToString()
		{
			try { return Descricao; }
			catch(Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; }
		}	
	}
}
