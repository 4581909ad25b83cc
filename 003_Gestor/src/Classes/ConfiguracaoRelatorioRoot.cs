/*
 * Names a list of report configurations as one root type.
 */
using Gestor.Models.Relatorios;
using System.Collections.Generic;

namespace Gestor.Classes
{
    public class ConfiguracaoRelatorioRoot : List<ConfiguracaoRelatorio> {}
}
