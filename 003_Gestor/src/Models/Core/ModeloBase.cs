using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Models.Cadastros;
using Gestor.Models.Core;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Core
{
    /// <summary>
    /// Base for persisted models; Id 0 means a record not yet given an id, since the field starts
    /// at 0.
    /// </summary>
    public class ModeloBase : Modelo
    {
        public ModeloBase()
        {
        }

        private int id = 0;
        [Column("id")]
        public int Id
        {
            get => id;
            set { id = value; }
        }

        private bool inativo;
        public bool Inativo
        {
            get => inativo;
            set { inativo = value; }
        }

        /* Para realizar comparações de igualdade, considera-se o Id, pois é unico e sequencial
         * Problema, quando o objeto passado não é um ModeloBase, executa o método padrão
         */
        public override bool Equals(object obj) {
            // Two models of the same type with the same non-zero Id compare equal; unsaved records
            // (Id 0) are equal only to themselves. GetHashCode is overridden to match.
            if (obj is ModeloBase && obj.GetType() == GetType())
            {
                if (Id == 0 || ((ModeloBase)obj).Id == 0)
                {
                    return ReferenceEquals(this, obj);
                }
                return ((ModeloBase)obj).Id == Id;
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return Id;
        }

        /// <summary>
        /// Método executado antes da pesquisa ser salva, no TrySalvar()
        /// Regras que podem ser necessárias e que não dependem de Controllers são feitas aqui 
        /// </summary>
        public virtual void PreSalvar()
        {

        }

        /// <summary>
        /// Método executado após a pesquisa ser salva, se não ocorrerem erros no TrySalvar()
        /// </summary>
        public virtual void PosSalvar()
        {

        }

        /// <summary>
        /// Thin wrappers over Util so models can convert enums to and from their stored integer
        /// index.
        /// </summary>
        public T GetEnum<T>(int index) where T : Enum
        {
            return Util.GetEnum<T>(index);
        }

        public int GetEnumIndex<T>(T obj) where T : Enum
        {
            return Util.GetEnumIndex<T>(obj);
        }

        // Nomes com que o CRUDController e o CRUDExtensions chamam os membros acima e os de Modelo.
        public int ObterId() => Id;
        public void DefinirId(int id) => Id = id;
        public Type ObterTipo() => GetType();
        public string ObterNomeTabela() => ObterTipo().ObterNomeTabela();
        public void Validar() => CRUDExtensions.ValidarModel(this);
        public void ValidarModelo(ValidationContextResults context) => ValidarModel(context);
        public void OnBeforeDelete(CRUDController controller) => PreExcluir(controller);
        public void AposSalvar() => PosSalvar();
        public string GerarInsertSQL(CRUDController controller) => CRUDExtensions.GerarInstrucaoInsert(this, controller.IgnorarCampoId);

        // Obsoleto, usar o método utilizando o tipo, suporte abaixo para não quebrar código
        public void GetEnumIndex(System.Enum obj)
        {
        }

    }
}
