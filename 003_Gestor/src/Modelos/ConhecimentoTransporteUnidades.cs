/*
 * Models the cargo units listed under a transport document and the seals attached to cargo units
 * and to transport units. A ConhecimentoTransporteUnidadeCarga belongs to a
 * ConhecimentoTransporteDocumento and owns a list of ConhecimentoTransporteUnidadeCargaLacre
 * entries. Each of those entries, like each ConhecimentoTransporteUnidadeTransporteLacre, points
 * back to its parent unit. Every property only stores or returns its field inside a try/catch that
 * sends the exception and any new value to WriteTrace, then rethrows it unchanged. Each class
 * overrides Clone with a shallow MemberwiseClone.
 */
using Gestor;
using System;
using NFe.Utils;
using System.Collections.Generic;
using Gestor.Enums;
using CTe.Classes.Servicos.Tipos.CTeTipos;
using Gestor.Modelos;

namespace Gestor.Modelos
{
    /// <summary>
    /// One cargo unit of a document: its type, its identifier, the apportioned quantity and its
    /// seals.
    /// </summary>
    [Serializable]
    public class ConhecimentoTransporteUnidadeCarga : Modelo, ICloneable
    {
        #region Propriedades

        /// <summary>
        /// Back-reference to the document that lists this unit. The setter stores it as given and
        /// does not add the unit to any collection on the document.
        /// </summary>
        private ConhecimentoTransporteDocumento doc;

        public virtual ConhecimentoTransporteDocumento Doc
        {
            get
            {
                try
                {
                    return doc;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex);
                    throw;
                }
            }
            set
            {
                try
                {
                    doc = value;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The unit type uses the project's own Gestor.Enums.CTeTipoUnidadeCargaEnum. The full name
        /// is needed because a CTe.Classes.Servicos.Tipos.CTeTipos namespace is also imported here.
        /// </summary>
        private Gestor.Enums.CTeTipoUnidadeCargaEnum tpUnidadeCarga;
        public virtual Gestor.Enums.CTeTipoUnidadeCargaEnum TpUnidadeCarga
        {
            get
            {
                try
                {
                    return tpUnidadeCarga;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex);
                    throw;
                }
            }
            set
            {
                try
                {
                    tpUnidadeCarga = value;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex, value);
                    throw;
                }
            }
        }

        private String idUnidadeCarga;
        public virtual String IdUnidadeCarga
        {
            get
            {
                try
                {
                    return idUnidadeCarga;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex);
                    throw;
                }
            }
            set
            {
                try
                {
                    idUnidadeCarga = value;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Decimal portion of the quantity assigned to this unit. No range is enforced here, so
        /// zero or negative values are stored as given.
        /// </summary>
        private decimal qtdeRateada;
        public virtual decimal QtdeRateada
        {
            get
            {
                try
                {
                    return qtdeRateada;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex);
                    throw;
                }
            }
            set
            {
                try
                {
                    qtdeRateada = value;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The seals on this unit. The setter accepts any list, including null, and replaces the
        /// one created in the constructor.
        /// </summary>
        private IList<ConhecimentoTransporteUnidadeCargaLacre> listaLacre;
        public virtual IList<ConhecimentoTransporteUnidadeCargaLacre> ListaLacre
        {
            get
            {
                try
                {
                    return listaLacre;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex);
                    throw;
                }
            }
            set
            {
                try
                {
                    listaLacre = value;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex, value);
                    throw;
                }
            }
        }

        #endregion Propriedades

        #region Construtores

        public ConhecimentoTransporteUnidadeCarga()
        {
            // Starting with an empty list lets callers add seals right away without checking
            // ListaLacre for null.
            listaLacre = new List<ConhecimentoTransporteUnidadeCargaLacre>();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// The copy is shallow: it shares the same ListaLacre instance and the same Doc as the
        /// original, so adding a seal through either object changes both.
        /// </summary>
        public override object Clone()
        {
            try
            {
                return MemberwiseClone() as ConhecimentoTransporteUnidadeCarga;
            }
            catch (Exception ex)
            {
                WriteTrace(ex);
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// One seal number on a cargo unit, with a reference to that unit.
    /// </summary>
    [Serializable]
    public class ConhecimentoTransporteUnidadeCargaLacre : Modelo, ICloneable
    {
        #region Propriedades

        /// <summary>
        /// Parent cargo unit. Setting it does not add this seal to that unit's ListaLacre; callers
        /// have to keep both sides consistent.
        /// </summary>
        private ConhecimentoTransporteUnidadeCarga unidadeCarga;
        public virtual ConhecimentoTransporteUnidadeCarga UnidadeCarga
        {
            get
            {
                try
                {
                    return unidadeCarga;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex);
                    throw;
                }
            }
            set
            {
                try
                {
                    unidadeCarga = value;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex, value);
                    throw;
                }
            }
        }

        private string lacre;
        public virtual string Lacre
        {
            get
            {
                try
                {
                    return lacre;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex);
                    throw;
                }
            }
            set
            {
                try
                {
                    lacre = value;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex, value);
                    throw;
                }
            }
        }

        #endregion Propriedades
        
        #region Construtores

        public ConhecimentoTransporteUnidadeCargaLacre()
        {

        }

        #endregion

        #region Métodos

        /// <summary>
        /// Shallow copy; the copy refers to the same parent UnidadeCarga.
        /// </summary>
        public override object Clone()
        {
            try
            {
                return MemberwiseClone() as ConhecimentoTransporteUnidadeCargaLacre;
            }
            catch (Exception ex)
            {
                WriteTrace(ex);
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// One seal on a transport unit, built the same way as the cargo unit seal but pointing to a
    /// ConhecimentoTransporteUnidadeTransporte.
    /// </summary>
    [Serializable]
    public class ConhecimentoTransporteUnidadeTransporteLacre : Modelo, ICloneable
    {
        #region Propriedades

        /// <summary>
        /// Parent transport unit. It is stored as given, without any link back from that unit.
        /// </summary>
        private ConhecimentoTransporteUnidadeTransporte unidadeTransporte;
        public virtual ConhecimentoTransporteUnidadeTransporte UnidadeTransporte
        {
            get
            {
                try
                {
                    return unidadeTransporte;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex);
                    throw;
                }
            }
            set
            {
                try
                {
                    unidadeTransporte = value;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The seal identifier is kept as free text and is not checked for length or format.
        /// </summary>
        private string lacre;
        public virtual string Lacre
        {
            get
            {
                try
                {
                    return lacre;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex);
                    throw;
                }
            }
            set
            {
                try
                {
                    lacre = value;
                }
                catch (Exception ex)
                {
                    WriteTrace(ex, value);
                    throw;
                }
            }
        }

        #endregion Propriedades

        #region Construtores

        public ConhecimentoTransporteUnidadeTransporteLacre()
        {

        }

        #endregion

        #region Métodos

        /// <summary>
        /// Shallow copy that shares the UnidadeTransporte reference with the original.
        /// </summary>
        public override object Clone()
        {
            try
            {
                return MemberwiseClone() as ConhecimentoTransporteUnidadeTransporteLacre;
            }
            catch (Exception ex)
            {
                WriteTrace(ex);
                throw;
            }
        }

        #endregion
    }
}
