/*
 * Sends the product list to a native library and has it write files for the chosen scale model.
 * Callers set Modelo and fill Produtos, then call GerarArquivos. That method initialises with the
 * model name, clears items, adds each product and generates output into a directory. Each native
 * call returns a pointer to an ANSI status string, and one helper checks every reply.
 */
using Cybevia.CargaBalanca.Interop.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Cybevia.CargaBalanca.Interop
{
    public class CargaBalanca : ICargaBalanca
    {
        public ModeloBalancaEnum Modelo { get; set; }
        public List<BalancaProduto> Produtos { get; private set; }
        [DllImport("Cybevia.CargaBalanca.dll", EntryPoint = "Inicializar", SetLastError = true)]
        public static extern IntPtr DLLInicializar(string AModelo);
        [DllImport("Cybevia.CargaBalanca.dll", EntryPoint = "LimparItems", SetLastError = true)]
        public static extern IntPtr DLLLimparItems();
        [DllImport("Cybevia.CargaBalanca.dll", EntryPoint = "AdicionarItem", SetLastError = true)]
        public static extern IntPtr DLLAdicionarItem(string AModeloEtiqueta, string ATipo, string ACodigo, string ADescricao,
            string AValidade, string ATeclado, string ATecla, string ASetorCodigo, string ASetorDescricao, double AValorVenda);
        [DllImport("Cybevia.CargaBalanca.dll", EntryPoint = "GerarArquivos", SetLastError = true)]
        public static extern IntPtr DLLGerarArquivos(string ADiretorio);

        public CargaBalanca()
        {
            Produtos = new List<BalancaProduto>();
        }

        /// <summary>
        /// Any reply text other than OK, including a null pointer read as null, becomes the message
        /// of a thrown Exception and stops the sequence.
        /// </summary>
        private void ChecarRetorno(IntPtr ptrRetorno)
        {
            string result = Marshal.PtrToStringAnsi(ptrRetorno);
            if (result != "OK")
            {
                throw new Exception(result);
            }
        }
        private decimal Valor(decimal valor, int decimais = 2, bool truncar = true)
        {
            if (truncar)
                return Truncar(valor, decimais);
            else
                return Math.Round(valor, decimais);
        }
        /// <summary>
        /// Scales by 10^precisao, drops the fraction through the long cast, then scales back:
        /// Truncar(12.3459m, 3) gives 12345.9, then 12345, then 12.345.
        /// </summary>
        private decimal Truncar(decimal valor, int precisao = 2)
        {
            decimal pow = (decimal)Math.Pow(10, precisao);
            return ((long)Math.Truncate(pow * valor) / pow);
        }

        public bool GerarArquivos(string diretorio)
        {
            try
            {
                // Enum ToString passes the member name, such as modToledo, not its numeric value.
                ChecarRetorno(DLLInicializar(Modelo.ToString()));
                ChecarRetorno(DLLLimparItems());
                // Items go out in list order, each price truncated to three decimals before the
                // double conversion, so 1.2349 is sent as 1.234.
                foreach (var produto in Produtos)
                    ChecarRetorno(DLLAdicionarItem(produto.ModeloEtiqueta.ToString(), produto.Tipo.ToString(), produto.Codigo, produto.Descricao, produto.Validade.ToString(),
                        produto.Teclado.ToString(), produto.Tecla.ToString(), produto.Setor.Codigo.ToString(), produto.Setor.Descricao, (double)Valor(produto.ValorVenda, 3, true)));
                ChecarRetorno(DLLGerarArquivos(diretorio));
                // True is the only value returned; any failure leaves through the exception
                // instead.
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
