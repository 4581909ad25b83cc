/*
 * Audit record model where each instance describes one operation on a table row. The static Gerar
 * builds a record from its arguments plus the current user and time, then inserts it through the
 * separate log session rather than the main one.
 */
using System;

namespace Gestor.Modelos
{
    public class Log: Modelo
    {
        private String _tabela;
        private String _codigoRegistro;
        private String _operacao;
        private String _observacao;
        private String _usuario;
        private DateTime _dataHora;

        public Log() { }

        /// <summary>
        /// Grava uma entrada de auditoria na base de log (SessionFactory.GetSessionLog).
        /// </summary>
        public static void Gerar(string tabela, string codigoRegistro, string operacao, string observacao)
        {
            // Usuario is read from AppInfo.Funcionario and stored as null when no employee is set.
            // DataHora comes from the local clock at call time, so callers cannot choose the
            // timestamp of an entry.
            SessionFactory.GetSessionLog().Insert(new Log { Tabela = tabela, CodigoRegistro = codigoRegistro, Operacao = operacao, Observacao = observacao, Usuario = AppInfo.Funcionario?.Usuario, DataHora = DateTime.Now });
        }

        public virtual String Tabela
        {
            get => _tabela;
            set => _tabela = value;
        }

        public virtual String CodigoRegistro
        {
            get => _codigoRegistro;
            set => _codigoRegistro = value;
        }

        public virtual String Operacao
        {
            get => _operacao;
            set => _operacao = value;
        }

        public virtual String Observacao
        {
            get => _observacao;
            set => _observacao = value;
        }

        public virtual String Usuario
        {
            get => _usuario;
            set => _usuario = value;
        }

        public virtual DateTime DataHora
        {
            get => _dataHora;
            set => _dataHora = value;
        }
    }
}
