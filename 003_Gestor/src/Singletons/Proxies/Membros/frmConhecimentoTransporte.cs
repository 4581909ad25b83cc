// Membros de frmConhecimentoTransporte cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Gestor.Modelos;
using Singletons;

namespace Gestor
{
    partial class frmConhecimentoTransporte : global::Gestor.Padrao.JanelaPadrao
    {
        internal object cboUF => throw Oculto.Chamada("frmConhecimentoTransporte.cboUF");

        // Fechamento de OnAddDocumentClick (.OutrosDocumentos): a janela de outros documentos escolhida e a comparação oculta dos documentos já
        // incluídos com o que ela traz.
        private sealed class DocumentSelection
        {
            public frmConhecimentoTransporteOutrosDocumentos DocumentId;

            public bool MatchesDocumentId(ConhecimentoTransporteDocumento documento) => throw Oculto.Chamada("frmConhecimentoTransporte.DocumentSelection.MatchesDocumentId");
        }
    }
}
