using System.Linq;
using Gestor.Modelos;

namespace Gestor
{
    /// <summary>
    /// Os modelos de etiqueta que frmEtiquetas imprime: os relatórios gravados (Relatorio), pelo código interno.
    /// </summary>
    public static class EtiquetaServico
    {
        public static Etiqueta[] ListarEtiquetas()
        {
            return SessionFactory.GetSession().QueryOver<Relatorio>().List()
                .Select(r => new Etiqueta { Descricao = r.Descricao, CodigoRelatorio = r.CodigoInterno }).ToArray();
        }

        public static Relatorio CarregarRelatorio(string codigoInterno)
        {
            return SessionFactory.GetSession().QueryOver<Relatorio>().Where(r => r.CodigoInterno == codigoInterno).SingleOrDefault();
        }
    }
}
