/*
 * Answers whether a named flag is on; callers may pass a default, which is false when omitted.
 */
namespace Gestor.Abstractions
{
    public interface IFeatureFlags
    {
        bool IsEnabled(string flag, bool defaultValue = false);
    }
}
