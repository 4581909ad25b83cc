/*
 * Base class for NHibernate-mapped entities: it holds the integer Id and raises PropertyChanged
 * for data binding, while each derived class supplies its own listing.
 */
using NHibernate;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gestor.Base
{
    public class ModeloDAO : INotifyPropertyChanged
    {
        #region == PROPRIEDADES ==
        private int _Id;
        /// <summary>
        /// Virtual so NHibernate can generate proxies that override it.
        /// </summary>
        public virtual int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        #endregion
        #region == NOTIFY PROPERTY ==
        public virtual event PropertyChangedEventHandler PropertyChanged;
        public virtual void NotifyPropertyChanged(string propertyName)
        {
            // Skips raising the event when no handler is subscribed.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        public static IEnumerable Listar(string filtro = "")
        {
            // Always throws; static methods can't be overridden, so a derived class must declare
            // its own Listar, which hides this one.
            throw new NotSupportedException("Selecionar(columns, joins, where, top, recordId, "
                               + "sqlOrderBy) deve ser implementado na derivação da classe ModeloDAO.");
        }
    }
}
