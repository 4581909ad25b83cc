/*
 * Defines four data classes derived from Modelo, each with an empty constructor and only virtual
 * auto-properties. SPED_0205 can point to a SPED through SpedId. The only logic runs when a
 * Terminal is created, which fills in its Uuid.
 */
using System;

namespace Gestor.Modelos
{
    public class SPED : Modelo
    {
        public SPED()
        {
            
        }

        public virtual DateTime DataInicial { get; set; }
        public virtual DateTime DataFinal { get; set; }
    }

    public class SPED_0205 : Modelo
    {
        public SPED_0205()
        {

        }

        public virtual int ProdutoId { get; set; }
        public virtual string DescricaoAnterior { get; set; }
        public virtual string CodigoAnterior { get; set; }
        /// <summary>
        /// Nullable, so an entry can exist with no SPED linked; it stays null until assigned.
        /// </summary>
        public virtual int? SpedId { get; set; }
        public virtual DateTime DataInicial { get; set; }
        public virtual DateTime DataFinal { get; set; }
    }

    public class TabelaGeral : Modelo
    {
        public TabelaGeral()
        {
            
        }

        public virtual string Tipo { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Valor { get; set; }
    }

    public class Terminal : Modelo
    {
        public Terminal()
        {
            
        }

        public virtual string NomeComputador { get; set; }
        public virtual string CodigoTerminal { get; set; }
        public virtual string IP { get; set; }
        public virtual DateTime UltimoAcesso { get; set; }
        public virtual bool Bloqueado { get; set; }
        public virtual DateTime DataValidade { get; set; }
        public virtual string Serial { get; set; }
        public virtual bool AtualizarLicenca { get; set; }

        /// <summary>
        /// The initializer runs on every construction, before the constructor body, and stores the
        /// result of ObterUUID() as text; setting the property later replaces it.
        /// </summary>
        public virtual string Uuid { get; set; } = Singletons.StaticHolder1033.ObterUUID().ToString();
    }
}
