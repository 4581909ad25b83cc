using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.ServiceModel;
using System.Windows.Forms;
using Gestor.MobileSvc;
using Xunit;

namespace Tests
{
    public class TelasSemDadosTests
    {
        // A screen on Padrao.JanelaSemDados (frmChangelog) opens: its designer sizes the inherited
        // logo (60 high before the font scaling), which stands docked at the top of the window.
        [Fact]
        public void Changelog_opens_with_the_logo_its_designer_sizes_at_the_top()
        {
            using (var frm = new Gestor.frmChangelog())
            {
                frm.Show();
                var logo = frm.Controls.Find("imgLogo", false).Single();
                Assert.Equal(DockStyle.Top, logo.Dock);
                Assert.InRange(logo.Height, 60, 80);
            }
        }

        // Mobile sync (frmMobileSincronizacao): on a station's first run, once the service accepts the
        // products, the new high mark (the last product's id) is stored for the next run.
        [Fact]
        public void MobileSincronizacao_first_run_stores_the_products_high_mark()
        {
            BancoGestor.Criar();
            var sessao = Gestor.HibernateSession.Current;
            sessao.Clear();
            var ultimo = (int)sessao.Save(new Gestor.Modelos.Produto { Descricao = "SINCRONIA" });
            sessao.Flush();
            var configuracao = Gestor.AppInfo.Configuracao;
            Gestor.AppInfo.Configuracao = (Gestor.Modelos.Configuracao)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Gestor.Modelos.Configuracao));
            try
            {
                using (var frm = new Gestor.frmMobileSincronizacao())
                    typeof(Gestor.frmMobileSincronizacao).GetMethod("SincronizarTodosProdutos", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(frm, new object[] { new ServicoQueAceita(), "sessao" });
            }
            finally { Gestor.AppInfo.Configuracao = configuracao; }
            sessao.Clear();
            Assert.Contains(sessao.CreateCriteria<Gestor.Modelos.Sincronizacao>().List<Gestor.Modelos.Sincronizacao>(), s => s.UltimoValor == ultimo);
        }

        // The mobile service, which accepts whatever is sent to it.
        private class ServicoQueAceita : SincronizacaoClient
        {
            public ServicoQueAceita() : base(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:9/")) { }
            protected override ISincronizacao CreateChannel() { return (ISincronizacao)new Canal().GetTransparentProxy(); }

            private class Canal : RealProxy, System.Runtime.Remoting.IRemotingTypeInfo
            {
                public Canal() : base(typeof(ISincronizacao)) { }
                public string TypeName { get; set; }
                public bool CanCastTo(System.Type tipo, object o) { return true; }
                public override IMessage Invoke(IMessage msg)
                {
                    return new ReturnMessage(new RetornoOperacao { Sucesso = true }, null, 0, null, (IMethodCallMessage)msg);
                }
            }
        }
    }
}
