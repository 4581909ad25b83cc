/*
 * Installs, starts and stops Windows services, and each public method returns true once its
 * request has been issued. Installing passes the executable path to
 * ManagedInstallerClass.InstallHelper, while starting and stopping act through a ServiceController
 * for the given service name. In each of the three, an exception whose inner exception carries
 * HResult -2146233088 is routed to ReiniciarServico and reported as true, and any other exception
 * is rethrown.
 */
using System;
using System.ServiceProcess;
using System.Configuration.Install;

namespace Gestor.Ferramentas
{
    public static partial class ServicoUtil
    {
        
        //Install service
        public static bool InstalarServico(string caminhoArquivo)
        {
            bool resultado = false;
            Exception erro = null;
            try
            {
                // InstallHelper reads InstallUtil-style arguments, and a lone path with no /u
                // switch requests an install of that assembly.
                string[] argumentos = new string[1] { caminhoArquivo };

                ManagedInstallerClass.InstallHelper(argumentos);
                resultado = true;
            }
            catch (Exception ex)
            {
                erro = ex;
                if (ex.InnerException.HResult == -2146233088)
                {
                    ReiniciarServico();
                    resultado = true;
                }
                else
                {
                    // A bare throw rethrows the original exception with its stack trace intact.
                    throw;
                }
            }

            return resultado;
        }


        public static bool IniciarServico(string nomeServico)
        {
            bool resultado = false;
            Exception erro = null;
            try
            {

                ServiceController sc = new ServiceController(nomeServico);

                // Start sends the request and returns without waiting for the Running state, so
                // true means only that the call did not throw.
                sc.Start();
                resultado = true;
            }
            catch (Exception ex)
            {
                erro = ex;
                // The null check sends an exception that has no inner exception to the rethrow
                // below instead of failing here.
                if (ex.InnerException != null && ex.InnerException.HResult == -2146233088)
                {
                    ReiniciarServico();
                    resultado = true;
                }
                else
                {
                    throw;
                }
               
                
            }

            return resultado;
        }


        //Stop Service
        public static bool PararServico(string nomeServico)
        {
            bool resultado = false;
            Exception erro = null;

            try
            {
                ServiceController sc = new ServiceController(nomeServico);
                // Stop likewise returns before the service reaches the Stopped state.
                sc.Stop();
                resultado = true;
            }
            catch (Exception ex)
            {
                erro = ex;
                if (ex.InnerException != null && ex.InnerException.HResult == -2146233088)
                {
                    bool ok = ReiniciarServico();
                    resultado = true;
                }
                else
                {
                    throw;
                }
               
            }

            return resultado;
        }

        /// <summary>
        /// Nada diz qual serviço reiniciar (nenhum nome chega aqui).
        /// </summary>
        private static bool ReiniciarServico()
        {
            throw new NotSupportedException("ServicoUtil.ReiniciarServico não está oculto, mas nada no código diz o que faz.");
        }
    }
}
