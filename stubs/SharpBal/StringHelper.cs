// Stand-in for the SharpBal libraries (the real ones can't be had here): the string test the
// project calls.
namespace SharpBal.Utilities.Functions
{
    public static class StringHelper
    {
        /// <summary>True when the text is null, empty or only white space.</summary>
        public static bool IsUndefined(string valor)
        {
            return string.IsNullOrWhiteSpace(valor);
        }
    }
}
