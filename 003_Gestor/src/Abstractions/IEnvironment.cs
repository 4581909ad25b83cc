/*
 * Supplies the startup folder, machine name and temp folder as strings.
 */
namespace Gestor.Abstractions
{
    public interface IEnvironment
    {
        string StartupPath { get; }
        string MachineName { get; }
        string TempPath { get; }
    }
}
