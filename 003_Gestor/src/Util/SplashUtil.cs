/*
 * Stores the message in a shared static field and starts a new thread running ThreadSplash, so
 * Exibir returns without waiting; each call overwrites the stored message and starts another
 * thread.
 */
using System;
using System.Threading;

namespace Gestor.Ferramentas
{
    public static class SplashUtil
    {
        static string _msgExibir = "";

        public static void Exibir(string msg = "")
        {
            try
            {
                _msgExibir = msg;

                new Thread(ThreadSplash).Start();
            }
            catch (Exception)
            {
                throw;
            }
        }

        static void ThreadSplash()
        {
            try
            {
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void Fechar()
        {
            try
            {
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
