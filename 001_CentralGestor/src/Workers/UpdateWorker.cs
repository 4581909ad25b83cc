using CentralGestor.Classes;
using Gestor;
using Gestor.Modelos;
using Gestor.Ferramentas;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
namespace CentralGestor.Workers
{
    public class UpdateWorker : Worker
    {
        private const string URL_UPDATE = "http://localhost:3000/update";
        private string PATH_UPDATE = @"C:\Projetos\CSharp\Utilitarios\CentralGestor\CentralGestor\bin\Debug\Updates";
        private readonly HashSet<string> atualizacoesRegistradas = new HashSet<string>();

        public UpdateWorker()
        {

        }

        private string GetNomeArquivo(string url)
        {
            string[] parts = url.Split('/');
            return parts[parts.Length - 1];
        }

        private void VerificarAtualizacoes(object objState)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    string tempPath = Path.GetTempFileName();

                    wc.DownloadFile(URL_UPDATE, tempPath);

                    string strUpdates = File.ReadAllText(tempPath);

                    List<Update> updates = JsonConvert.DeserializeObject<List<Update>>(strUpdates);

                    if (updates.Count > 0)
                    {
                        AddLog(string.Format("UpdateWorker: Existe(m) {0} atualização(ões) disponivel(eis)", updates.Count));

                        int cont = 0;

                        foreach (Update update in updates)
                        {
                            cont++;

                            AddLog(string.Format("UpdateWorker: Baixando arquivo {0} de {1}", cont, updates.Count));
                            wc.DownloadFile(update.Arquivo, Path.Combine(PATH_UPDATE, GetNomeArquivo(update.Arquivo)));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public override void IniciarWorker()
        {
            string dirUpdate = Util.CarregarParamStr("diretorio_arquivos", "atualizacao");

            if(Directory.Exists(dirUpdate))
            { 
                FileSystemWatcher fsw = new FileSystemWatcher();

                fsw.Path = dirUpdate;
                fsw.NotifyFilter = NotifyFilters.LastAccess | NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName;
                fsw.Filter = "*.exe";

                fsw.Changed += Fsw_Changed;

                fsw.EnableRaisingEvents = true;
            }
        }

        private void Fsw_Changed(object sender, FileSystemEventArgs e)
        {
            if (File.Exists(e.FullPath))
            {
                System.Diagnostics.FileVersionInfo info = System.Diagnostics.FileVersionInfo.GetVersionInfo(e.FullPath);

                if (info != null)
                {
                    if (string.IsNullOrEmpty(info.CompanyName))
                        return;

                    if (info.CompanyName.Trim() != "Cybevia Tecnologia")
                    {
                        AddLog("UpdateWorker: Arquivo informado não é um update válido #1.");
                        return;
                    }

                    string produto = info.ProductName.Trim();
                    int versao = info.ProductPrivatePart;

                    Atualizacao atualizacao = new Atualizacao();

                    atualizacao.Arquivo = (new FileInfo(e.FullPath)).Name;
                    atualizacao.Versao = versao;
                    atualizacao.Produto = produto;

                    string chave = produto + "|" + versao + "|" + atualizacao.Arquivo;

                    lock (atualizacoesRegistradas)
                    {
                        if (!atualizacoesRegistradas.Add(chave))
                            return;

                        SessionFactory.GetSession().Save(atualizacao);
                        SessionFactory.GetSession().Flush();
                    }
                     
                }
            }
        }

    }
}
