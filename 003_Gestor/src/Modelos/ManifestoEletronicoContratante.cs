/*
 * Describes a contracting party of a ManifestoEletronico: its CNPJ_CPF string, the responsible
 * person's name, and an idEstrangeiro held as int.
 */
namespace Gestor.Modelos
{
    public class ManifestoEletronicoContratante : Modelo
    {
        public ManifestoEletronicoContratante()
        {
        }

        public virtual ManifestoEletronico MDFe { get; set; }
        public virtual string CNPJ_CPF { get; set; }
        public virtual string NomeResponsavel { get; set; }
        public virtual int idEstrangeiro { get; set; }
    }
}
