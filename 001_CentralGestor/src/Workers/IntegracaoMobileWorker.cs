/*
 * Pushes changed products to the mobile service. Every 20 seconds it queries products whose
 * SequenciaSincronizacao is above the last value stored in integracao_mobile.ini, sends them in
 * one call and stores the highest sequence sent. That stored value is the only state kept between
 * runs, so deleting it or setting it to 0 resends every product with a positive sequence.
 */
using CentralGestor.IntegracaoMobile;
using DevExpress.XtraEditors;
using Gestor;
using Gestor.Modelos;
using Gestor.Ferramentas;
using NHibernate;

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.IO;
using System.Windows.Forms;
using Produto = Gestor.Modelos.Produto;

namespace CentralGestor.Workers
{
    public class IntegracaoMobileWorker : Worker
    {
        private string pathINI = Path.Combine(Application.StartupPath, "integracao_mobile.ini");

        public override void IniciarWorker()
        {
            IniciarMonitoramentoIntegracao(20000);
        }

        /// <summary>
        /// Inicia o timer de sincronização dos produtos
        /// </summary>
        /// <param name="intervalo"></param>
        /// Intervalo para sincronizar
        public void IniciarMonitoramentoIntegracao(int intervalo)
        {
            // The first send runs at once, before the timer exists, so products are pushed without
            // waiting for the first interval.
            EnviarProdutos();
            // This is a Windows Forms timer, so each Tick, and the EnviarProdutos call inside it,
            // runs on the UI thread.
            Timer timIntegracao = new Timer();
            timIntegracao.Interval = intervalo;
            timIntegracao.Tick += (object sender, EventArgs e) =>
            {
                EnviarProdutos();
            };
            timIntegracao.Enabled = true;
        }

        /// <summary>
        /// Efetua o envio dos produtos para o serviço
        /// </summary>
        private void EnviarProdutos()
        {
            ArquivoINI ini = new ArquivoINI(pathINI);
            string strUltimoProduto = ini.Ler("dados_envio", "produto");
            int ultimoProduto = 0;
            // Missing or non-numeric text leaves 0.
            Int32.TryParse(strUltimoProduto, out ultimoProduto);

            AddLog("IntegracaoMobileWorker: Verificando produtos alterados...");
            ISession se = SessionFactory.GetSession();
            IList<Produto> produtos = se.QueryOver<Produto>().Where(prod => prod.SequenciaSincronizacao > ultimoProduto).List();
            if (produtos.Count > 0)
            {
                AddLog(string.Format("IntegracaoMobileWorker: {0} produto(s) a ser(em) enviado(s)", produtos.Count));
                // The endpoint comes from the MOBILE_URL environment variable when it is set,
                // otherwise from the built-in address.
                MobileClient client = new MobileClient(new BasicHttpBinding(), new EndpointAddress(Environment.GetEnvironmentVariable("MOBILE_URL") ?? "http://mobile.servidor.example/Mobile.svc"));
                // A product with no Unidade is sent with an empty sigla.
                CentralGestor.IntegracaoMobile.Produto[] array = produtos.Select(p => new CentralGestor.IntegracaoMobile.Produto() { CodigoBarra = p.CodigoBarra, Descricao = p.Descricao, ValorVenda = p.ValorVenda, Estoque = p.Estoque, CodigoRetaguarda = p.CodigoRetaguarda, Unidade = p.Unidade != null ? p.Unidade.Sigla : "", Id = p.Id }).ToArray();
                RetornoMobile retorno = client.CadastrarProdutos("", "01", array);
                // Example: sending products with sequences 5, 9 and 7 stores 9, so the next query
                // asks for sequences above 9.
                ini.Gravar("dados_envio", "produto", produtos.Max(p => p.SequenciaSincronizacao).ToString());
            }
        }
    }
}
