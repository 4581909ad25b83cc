/*
 * Holds one call event (Codigo, Canal, Telefone, DataHora) and builds it from a
 * semicolon-separated line through Parse.
 */
using System;

namespace Gestor.Classes
{
    public class EventoBina
    {
        public EventoBina()
        {
            
        }

        #region Atributos

        private string _codigo;
        private string _canal;
        private string _tel;
        private DateTime _data;

        #endregion Atributos

        #region Propriedades

        public string Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public string Canal
        {
            get { return _canal; }
            set { _canal = value; }
        }

        public string Telefone
        {
            get { return _tel; }
            set { _tel = value; }
        }

        public DateTime DataHora
        {
            get { return _data; }
            set { _data = value; }
        }

        #endregion Propriedades

        #region Métodos

        /// <summary>
        /// Expects fields in the order Codigo;Canal;date;Telefone and reads only the first four, so
        /// extra fields are ignored. For example, "A;1;x;555" gives Codigo "A", Canal "1", Telefone
        /// "555" and DataHora MinValue, because "x" is not a date.
        /// </summary>
        public static EventoBina Parse(string conteudo)
        {
            if (string.IsNullOrWhiteSpace(conteudo))
            {
                throw new ArgumentException("Conteúdo não pode estar vazio.");
            }

            var contents = conteudo;
            char[] delims = { ';' };
            var itens = contents.Split(delims);

            // Input with fewer than four fields is rejected, e.g. "a;b;c" splits into three and
            // throws.
            if (itens.Length < 4)
            {
                throw new ArgumentException("Conteúdo inválido para análise de dados da chamada.");
            }

            var data = DateTime.MinValue;
            // The TryParse result is not checked, so an unreadable date is not an error. data is
            // then DateTime.MinValue, and DataHora gets that value.
            var convertido = DateTime.TryParse(itens[2], out data);
            var objeto = new EventoBina();
            objeto.Codigo = itens[0];
            objeto.Canal = itens[1];
            objeto.Telefone = itens[3];
            objeto.DataHora = data;

            return objeto;
        }

        #endregion Métodos
    }
}
