/*
 * Maps the Cheque entity for NHibernate: Id is the identifier, each listed scalar property becomes
 * a column, and Cliente and Banco are many-to-one links to other mapped entities.
 */
using Gestor.Modelos;
using FluentNHibernate.Mapping;

namespace Gestor.Mapeamento
{
	public class ChequeMap : ClassMap<Cheque>
	{
		public ChequeMap( )
		{
			Id( x => x.Id );
			Map( x => x.Situacao );
			Map( x => x.DataCadastro );
            Map( x => x.DataVencimento );			
            Map( x => x.Comp );
            Map( x => x.Agencia );
            Map( x => x.Conta );
            Map( x => x.NumeroCheque );
            Map( x => x.Valor );
            Map( x => x.Titular );
            Map( x => x.TipoPessoaTitular );
            Map( x => x.CPF_CNPJ );
            Map( x => x.CodigoCMC7 );
            // Each cheque points to one Cliente and one Banco, and many cheques may share the same
            // one.
            References( x => x.Cliente );            
            References( x => x.Banco );
		}
	}
}
