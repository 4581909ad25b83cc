/*
 * Holds one trailer entry of a fiscal note: the owning NotaFiscal, plate, UF and RNTRC. Each of
 * these four sits in a private field behind a virtual property whose getter and setter pass any
 * exception to Singletons.ExceptionLogger and then rethrow it. RenavamVeiculo and Rodado are plain
 * auto-properties without that logging wrapper. Nothing here checks or converts values, so every
 * member starts null and accepts any string or reference.
 */
using System;

namespace Gestor.Modelos
{
    public class NotaFiscalReboque : Modelo
    {
        public NotaFiscalReboque() { }

        /// <summary>
        /// Reference back to the owning note, null until assigned. The setter only stores it and
        /// does not add this trailer to anything on the note's side.
        /// </summary>
        NotaFiscal _NFe;
        public virtual NotaFiscal NFe
        {
            get
            {
                try
                {
                    return this._NFe;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    // The bare throw rethrows the same exception object with its original stack
                    // trace after logging, so callers see the failure exactly as if there were no
                    // wrapper.
                    throw;
                }
            }
            set
            {
                try
                {
                    this._NFe = value;
                }
                catch (Exception ex)
                {
                    // Unlike the getter's log call, the setter's also receives the value being
                    // assigned, so a failed write records what was attempted.
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The plate text is stored exactly as given: no trimming, upper-casing or format check
        /// happens here, and null is accepted.
        /// </summary>
        string _Placa;
        public virtual string Placa
        {
            get
            {
                try
                {
                    return this._Placa;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._Placa = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The state code is a free string. No length or list check is made, so a value such as
        /// "sp" is kept in lower case.
        /// </summary>
        string _UF;
        public virtual string UF
        {
            get
            {
                try
                {
                    return this._UF;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._UF = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        string _RNTRC;
        public virtual string RNTRC
        {
            get
            {
                try
                {
                    return this._RNTRC;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._RNTRC = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Renavam e rodado do veículo escolhido para o reboque na tela da nota (frmNotaFiscal.Inicializacao); o mapa não tem as colunas.
        /// </summary>
        public virtual string RenavamVeiculo { get; set; }

        /// <summary>
        /// Like RenavamVeiculo, this is an auto-property, so it bypasses the ExceptionLogger
        /// wrapper and starts null on a new instance.
        /// </summary>
        public virtual string Rodado { get; set; }
    }
}
