/*
 * Audits every table not in the blacklist and asks for a before snapshot only for tables in the
 * snapshot whitelist, comparing table names without regard to case.
 */
using System;
using System.Collections.Generic;
using Gestor.Abstractions;


namespace Gestor.Infrastructure.Persistence
{
    /// <summary>
    /// Política padrão: todas as tabelas com exceção da blacklist.
    /// </summary>
    public sealed class DefaultAuditPolicy : IAuditPolicy
    {
        private readonly HashSet<string> _blacklist;
        private readonly HashSet<string> _snapshotWhitelist;

        public DefaultAuditPolicy() : this(null, null) { }

        public DefaultAuditPolicy(IEnumerable<string> blacklist, IEnumerable<string> snapshotWhitelist)
        {
            // A null list counts as empty, so the parameterless constructor audits every table and
            // takes no snapshots; with a blacklist of {"Log"}, IsEnabled("LOG") is false.
            _blacklist = new HashSet<string>(blacklist ?? new string[0], StringComparer.OrdinalIgnoreCase);
            _snapshotWhitelist = new HashSet<string>(snapshotWhitelist ?? new string[0], StringComparer.OrdinalIgnoreCase);
        }

        public bool IsEnabled(string tabela)
        {
            return !_blacklist.Contains(tabela);
        }

        public bool NeedsSnapshot(string tabela)
        {
            return _snapshotWhitelist.Contains(tabela);
        }
    }
}
