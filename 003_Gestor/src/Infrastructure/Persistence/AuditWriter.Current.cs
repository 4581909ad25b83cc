/*
 * Holds the process-wide IAuditWriter that persistence code sends audit entries through. It starts
 * as a DbAuditWriter and SetCurrent swaps it; passing null to SetCurrent, or calling
 * ResetToDefault, installs a fresh DbAuditWriter.
 */
using System;
using Gestor.Abstractions;
using Gestor.Infrastructure.Persistence;

namespace Gestor.Infrastructure.Persistence
{
    public static class AuditWriter
    {
        /// <summary>
        /// Static and shared by every thread, so a SetCurrent call changes the writer for all later
        /// readers of Current.
        /// </summary>
        static IAuditWriter _current = new DbAuditWriter();
        public static IAuditWriter Current
        {
            get
            {
                try { return _current; }
                catch (Exception ex) { throw; }
            }
        }

        public static void SetCurrent(IAuditWriter writer)
        {
            try { _current = writer ?? new DbAuditWriter(); }
            catch (Exception ex) { throw; }
        }

        public static void ResetToDefault()
        {
            try { _current = new DbAuditWriter(); }
            catch (Exception ex) { throw; }
        }
    }
}
