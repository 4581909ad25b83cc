// Classe de contexto de frmLoginInterface7 cujo nome e cujo tratador estão ocultos e não fazem parte do primeiro
// commit: guarda a tela e o timer que ConcluirLogin lhe entrega; o tratador do Tick lança Oculto.Chamada.
using System;
using System.Windows.Forms;
using Singletons;

namespace Gestor
{
    partial class frmLoginInterface7
    {
        private sealed class c335483b4d2e2ce9016957a8082b93813
        {
            internal frmLoginInterface7 cb62ecdabd13fa1187f1a82b227e8ca68;
            internal Timer cb0df9c606fa76a9138f0de5bbbc4cb48;

            internal void c066688da6ad12ce6faac376845e441a6(object sender, EventArgs e) => throw Oculto.Chamada("frmLoginInterface7.c335483b4d2e2ce9016957a8082b93813.c066688da6ad12ce6faac376845e441a6");
        }
    }
}
