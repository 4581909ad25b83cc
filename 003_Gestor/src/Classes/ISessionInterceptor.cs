/*
 * Writes audit rows to the "tabelaauditoria" table through
 * ServiceBase.Factory.DataSource.EfetuarInsertGenerico when NHibernate saves or flushes entities.
 * It does so only while AppInfo.Configuracao is set and its AuditarEntidades flag is on. OnSave
 * records an 'Insert' row for new Modelos.Modelo entities. OnFlushDirty compares the old and new
 * state of each property and records an 'Update' row listing what changed. Both hooks take the
 * table name from the entity's runtime type and skip names held in lstDontTouch.
 */
using NHibernate;
using System;
using System.Collections.Generic;

namespace Gestor.Classes
{
    public class ISessionInterceptor : EmptyInterceptor
    {
        /// <summary>
        /// Holds short type names that never get an audit row; the match uses case-sensitive string
        /// Equals, so each entry must equal GetTableName's output exactly.
        /// </summary>
        private List<string> lstDontTouch = new List<string>();

        public ISessionInterceptor()
        {
            lstDontTouch.Add(SQLHelper.NOMETABELAVERSAOBANCO);
        }

        /// <summary>
        /// Returns the text after the last '.' of the full runtime type name, e.g.
        /// "Gestor.Modelos.Cliente" gives "Cliente"; that text is what gets stored in the Tabela
        /// column.
        /// </summary>
        private string GetTableName(object obj)
        {
            var entityName = obj.GetType().ToString();
            var tableEntityName = entityName.Split('.');
            return tableEntityName[tableEntityName.Length - 1];
        }

        public override bool OnSave(object entity, object id, object[] state, string[] propertyNames, NHibernate.Type.IType[] types)
        {
            if (AppInfo.Configuracao != null)
            {
                if (AppInfo.Configuracao.AuditarEntidades)
                {
                    if (entity is Modelos.Modelo)
                    {
                        var nomeTabela = this.GetTableName(entity);

                        // For an excluded table the method returns true at once and does not call
                        // the base implementation.
                        if (this.lstDontTouch.Exists(x => x.Equals(nomeTabela)))
                        {
                            return true;
                        }

                        // Only a null id is logged as an insert, so an entity saved with an id
                        // already assigned gets no audit row.
                        if (id == null)
                        {
                            // Only @0 is bound, to the table name; IdTabela is written as the
                            // literal empty string because no id exists yet.
                            ServiceBase.Factory.DataSource.EfetuarInsertGenerico("tabelaauditoria",
                                                                                 "(Tabela,IdTabela,Acao)",
                                                                                 "(@0,'','Insert')",
                                                                                 new string[] { nomeTabela });
                        }
                    }
                }
            }

            return base.OnSave(entity, id, state, propertyNames, types);
        }

        /// <summary>
        /// Unlike OnSave, this hook does not check that the entity is a Modelos.Modelo, so any
        /// dirty entity can be audited.
        /// </summary>
        public override bool OnFlushDirty(object entity, object id, object[] currentState, object[] previousState, string[] propertyNames, NHibernate.Type.IType[] types)
        {
            if (AppInfo.Configuracao != null)
            {
                if (AppInfo.Configuracao.AuditarEntidades)
                {
                    var nomeTabela = this.GetTableName(entity);

                    // Collects one ";Property=oldANTERIORATUALnew" segment per changed property,
                    // e.g. ";Nome=AnaANTERIORATUALAna Maria".
                    var dataModificacao = "";

                    if (this.lstDontTouch.Exists(x => x.Equals(nomeTabela)))
                    {
                        return true;
                    }

                    if (currentState != null && previousState != null)
                    {
                        // Any exception in the comparison or the insert is caught and dropped, so
                        // the flush still goes on, only without an audit row.
                        try 
                        {                                   
                            // The same index i is used in previousState and propertyNames, so all
                            // three arrays are read as parallel.
                            for (int i = 0; i <= (currentState.Length - 1); i++)
                            {
                                var currentValue = currentState[i];
                                var previousValue = previousState[i];
                                var propertyName = propertyNames[i];
                                
                                if (currentValue is decimal)
                                {
                                    // Both values are rounded to two places through
                                    // ToString("0.00") before the comparison, so 10.004 and 10.001
                                    // both become 10.00 and count as equal, while 10.004 and
                                    // 10.006 become 10.00 and 10.01 and are logged. A null
                                    // previous value converts to 0.
                                    if (Convert.ToDecimal(Convert.ToDecimal(currentValue).ToString("0.00")) != Convert.ToDecimal(Convert.ToDecimal(previousValue).ToString("0.00")))
                                    {
                                        dataModificacao += ";" + propertyName + "=" + Convert.ToDecimal(Convert.ToDecimal(previousValue).ToString("0.00")) + "ANTERIORATUAL" + Convert.ToDecimal(Convert.ToDecimal(currentValue).ToString("0.00"));                                           
                                    }                                        
                                }
                                else if (currentValue is string || currentValue is Enum || previousValue is string || previousValue is Enum)
                                {                                       
                                    // Strings and enums are compared by their ToString text, and
                                    // null is kept apart from "", so going from null to "" is
                                    // logged. Values of any other type are never compared.
                                    if ((currentValue != null ? currentValue.ToString() : null) != (previousValue != null ? previousValue.ToString() : null))
                                    {
                                        dataModificacao += ";" + propertyName + "=" + previousValue + "ANTERIORATUAL" + currentValue;
                                    }
                                }                                 
                            }

                            // No 'Update' row is written when none of the compared properties
                            // changed.
                            if (!String.IsNullOrEmpty(dataModificacao))
                            {
                                ServiceBase.Factory.DataSource.EfetuarInsertGenerico("tabelaauditoria",
                                                                                     "(Tabela,IdTabela,Acao,DataModificacao)",
                                                                                     "(@0,@1,'Update',@2)",
                                                                                     new string[] { nomeTabela, id.ToString(), dataModificacao });
                            }
                        }
                        catch (Exception)
                        {
                            
                        }                            
                    }
                }
            }

            // The result of the base implementation is returned for every path that does not
            // return early.
            return base.OnFlushDirty(entity, id, currentState, previousState, propertyNames, types);
        }
    }
}
