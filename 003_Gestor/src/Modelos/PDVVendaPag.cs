/*
 * Holds a record tied to a PDVVenda: a sequence number, the owning PDVVenda, two decimal amounts,
 * a Titulo reference and a due date. Every property is virtual and reads or writes its own private
 * field. Each getter and setter wraps that access in a try/catch. The catch hands the exception,
 * the instance and, for setters, the incoming value to ExceptionLogger, then rethrows, so failures
 * are recorded without being swallowed.
 */
using System;
using Singletons;

namespace Gestor.Modelos {
    /// <summary>
    /// The constructor sets nothing, so every field starts at its default: zero for the sequence
    /// and amounts, null for Venda and Titulo, and DateTime.MinValue for the due date.
    /// </summary>
    public class PDVVendaPag : Modelo {
        public PDVVendaPag() {
        }

        public virtual int Sequencia { get {
            try {
                    // The catch passes the exception and this instance to the logger and rethrows
                    // with a bare throw, which keeps the original stack trace; every accessor
                    // below follows the same pattern.
                    return sequencia; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set {
            try {
                    sequencia = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        private int sequencia;

        public virtual PDVVenda Venda { get {
            try {
                    return venda; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set {
            try {
                    venda = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        private PDVVenda venda;

        /// <summary>
        /// ValorPago and ValorInformado are stored separately, and nothing in this class ties one
        /// to the other.
        /// </summary>
        public virtual decimal ValorPago { get {
            try {
                    return valorPago; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set {
            try {
                    valorPago = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        private decimal valorPago;

        public virtual decimal ValorInformado { get {
            try {
                    return valorInformado; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set {
            try {
                    valorInformado = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        private decimal valorInformado;

        public virtual Titulo Titulo { get {
            try {
                    return titulo; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set {
            try {
                    titulo = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        private Titulo titulo;

        public virtual DateTime DataVencimento { get {
            try {
                    return dataVencimento; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set {
            try {
                    dataVencimento = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
        private DateTime dataVencimento;
    }
}
