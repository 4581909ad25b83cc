using Gestor.Classes;
using Gestor.Modelos;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using DadosConexao = Gestor.Classes.DadosConexao;

namespace CentralGestor.Workers
{
    public class MobileWorker : Worker
    {
        public override void IniciarWorker()
        {
            List<DadosConexao> conexoes = Gestor.Ferramentas.Utilitarios.CarregarConexoes().Where(x => x.BackupAutomatico).ToList();

            foreach (DadosConexao item in conexoes)
            {
                if (Util.CarregarParamBool("backup_automatico", "backup"))
                {


                }
            }
        }
    }
}
