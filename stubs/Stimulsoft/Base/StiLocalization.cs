// Stand-in for the Stimulsoft Reports engine (the host that loads the plug-in), which can't be had here.
// The engine's language files can't be had either: a key is turned into plain readable words.
using System.Text.RegularExpressions;

namespace Stimulsoft.Base.Localization
{
    public static class StiLocalization
    {
        /// <summary>Text for a category/key pair: the key split into words ("ConnectionError" gives "Connection Error").</summary>
        public static string Get(string category, string key)
        {
            return Regex.Replace(key, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
        }
    }
}
