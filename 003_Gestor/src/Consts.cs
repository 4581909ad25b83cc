/*
 * Builds lists of relative file paths by joining a shared base list with the list for Gestor, Core
 * or both. Each getter copies PATH_DLL_BASE into a new list before appending, so callers get a
 * fresh array and the static fields are left unchanged. Base entries always come first, then
 * Gestor, then Core.
 */
using System.Collections.Generic;
using System.Linq;

namespace Gestor
{
    public static class Consts
    {
        /// <summary>
        /// Shared entries for every list; it holds a JSON file as well as assemblies, and some
        /// entries sit in subfolders.
        /// </summary>
        public static string[] PATH_DLL_BASE =
        {
            "Flat.json",
            "DevExpress.Data.v18.2.dll",
            "DevExpress.Utils.v18.2.dll",
            "DevExpress.XtraEditors.v18.2.dll",
            "DevExpress.XtraGrid.v18.2.dll",
            @"lib\netstandard2.0\DevExpress.Mvvm.v18.2.dll",
            "DevExpress.BonusSkins.v18.2.dll",
            "DevExpress.Printing.v18.2.dll"
        };

        public static string[] PATH_DLL_GESTOR =
        {
            "Gestor.exe",
        };

        public static string[] PATH_DLL_CORE =
        {
            @"Core\Core.dll",
            @"Decrypto\Decrypto.exe",
        };

        /// <summary>
        /// Eight base entries plus Gestor.exe, so nine paths.
        /// </summary>
        public static string[] GetPathDllGestor()
        {
            var result = PATH_DLL_BASE.ToList();
            result.AddRange( PATH_DLL_GESTOR );

            return result.ToArray();
        }

        /// <summary>
        /// Eight base entries plus the two Core paths, so ten paths.
        /// </summary>
        public static string[] GetPathDllCore()
        {
            var result = PATH_DLL_BASE.ToList();
            result.AddRange( PATH_DLL_CORE );

            return result.ToArray();
        }

        /// <summary>
        /// Joins all three lists: 8 + 1 + 2 gives eleven paths, in that order.
        /// </summary>
        public static string[] GetPathDll()
        {
            var result = PATH_DLL_BASE.ToList();
            result.AddRange( PATH_DLL_GESTOR );
            result.AddRange( PATH_DLL_CORE );

            return result.ToArray();
        }

        /// <summary>
        /// Forma de devolução com que uma devolução nova começa: a primeira opção do enum.
        /// </summary>
        public const Enums.TipoFinanceiroDevolucaoOrcamentoEnum TipoFinanceiroDevolucaoOrcamentoEnumDefault = Enums.TipoFinanceiroDevolucaoOrcamentoEnum.GerarCredito;
    }
}
