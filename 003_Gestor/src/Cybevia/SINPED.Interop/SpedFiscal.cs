using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Cybevia.SINPED.Interop.Classes.SPED.Fiscal;
using Cybevia.SINPED.Interop.Enums;
using FiscalBr.Common.Sped;

namespace Cybevia.SINPED.Interop.Classes.SPED
{
    /// <summary>
    /// Arquivo da EFD ICMS/IPI: os blocos e seus registros, gravados em CaminhoArquivo com as
    /// aberturas, os encerramentos (x990) e o bloco 9 contados na gravação.
    /// </summary>
    public class SpedFiscal : IDisposable
    {
        public Bloco0Fiscal Bloco0 { get; } = new Bloco0Fiscal();
        public BlocoCFiscal BlocoC { get; } = new BlocoCFiscal();
        public BlocoEFiscal BlocoE { get; } = new BlocoEFiscal();
        public BlocoGFiscal BlocoG { get; } = new BlocoGFiscal();
        public BlocoHFiscal BlocoH { get; } = new BlocoHFiscal();
        public BlocoKFiscal BlocoK { get; } = new BlocoKFiscal();
        public Bloco9Fiscal Bloco9 { get; } = new Bloco9Fiscal();
        /// <summary>Onde o arquivo é gravado; sem caminho, na pasta do Configurador.</summary>
        public string CaminhoArquivo { get; set; }

        /// <summary>Configuração da biblioteca: a pasta dos arquivos da EFD.</summary>
        public static class Configurador
        {
            public static string strPastaSPEDEFD = "";
        }

        /// <summary>Configuração do Gestor: false só valida os registros, sem gravar o arquivo.</summary>
        public static class GestorConfig
        {
            public static bool gerarSPED = true;
        }

        public void GravarArquivoSpedFiscal()
        {
            var linhas = new List<RegistroSped>();
            Bloco(linhas, "0", Bloco0.Registro0001, new RegistroSped[] { (RegistroSped)Bloco0.Registro0000 }, new RegistroSped[] { (RegistroSped)Bloco0.Registro0005, (RegistroSped)Bloco0.Registro0100 },
                Bloco0.Registros0150.Cast<RegistroSped>(), Bloco0.Registros0190.Cast<RegistroSped>(), Bloco0.Registros0200.Cast<RegistroSped>());
            Bloco(linhas, "C", BlocoC.RegistroC001, BlocoC.RegistrosC100.Cast<RegistroC100>()
                .SelectMany(c100 => new RegistroSped[] { c100 }.Concat(c100.RegistrosC170.Cast<RegistroSped>()).Concat(c100.RegistrosC190.Cast<RegistroSped>())));
            var e116 = BlocoE.RegistroE116.Vl_Or != 0m ? new RegistroSped[] { (RegistroSped)BlocoE.RegistroE116 } : new RegistroSped[0];
            Bloco(linhas, "E", BlocoE.RegistroE001, new RegistroSped[] { (RegistroSped)BlocoE.RegistroE100, (RegistroSped)BlocoE.RegistroE110 }, e116,
                BlocoE.RegistrosE200.Cast<RegistroE200>().SelectMany(e200 => new RegistroSped[] { e200, e200.RegistroE210 }));
            Bloco(linhas, "G", BlocoG.RegistroG001);
            var h = BlocoH.RegistroH001.IndMov == IndMovEnum.BlocoComDados ? new RegistroSped[] { BlocoH.RegistroH005 } : new RegistroSped[0];
            Bloco(linhas, "H", BlocoH.RegistroH001, h, BlocoH.RegistrosH010);
            Bloco(linhas, "K", BlocoK.RegistroK001);

            linhas.Add(Bloco9.Registro9001);
            var contagem = linhas.GroupBy(r => r.Reg).Select(g => new Registro9900 { Reg_Blc = g.Key, Qtd_Reg_Blc = g.Count() }).ToList();
            foreach (var reg in new[] { "9900", "9990", "9999" })
                contagem.Add(new Registro9900 { Reg_Blc = reg, Qtd_Reg_Blc = 1 });
            contagem.Single(r => r.Reg_Blc == "9900").Qtd_Reg_Blc = contagem.Count;
            linhas.AddRange(contagem);
            linhas.Add(new RegistroEncerramento("9990") { Qtd_Lin = contagem.Count + 3 });
            linhas.Add(new RegistroEncerramento("9999") { Qtd_Lin = linhas.Count + 1 });

            File.WriteAllText(CaminhoArquivo ?? Path.Combine(Configurador.strPastaSPEDEFD, "SpedFiscal.txt"), string.Concat(linhas.Select(r => r.ToString())), Encoding.GetEncoding("ISO-8859-1"));
        }

        /// <summary>Abertura, registros e encerramento do bloco, que conta as suas linhas.</summary>
        static void Bloco(List<RegistroSped> linhas, string letra, RegistroAbertura abertura, params IEnumerable<RegistroSped>[] grupos)
        {
            var registros = grupos.SelectMany(g => g).Where(r => r != null).ToList();
            if (letra == "0")
            {
                linhas.Add(registros[0]);
                registros.RemoveAt(0);
            }
            linhas.Add(abertura);
            linhas.AddRange(registros);
            linhas.Add(new RegistroEncerramento(letra + "990") { Qtd_Lin = registros.Count + (letra == "0" ? 3 : 2) });
        }

        public void Dispose()
        {
        }
    }
}
