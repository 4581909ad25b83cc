/*
 * Holds fourteen static texts, each looked up once from StringTable by a fixed index and then
 * reused on every later read.
 */
namespace Singletons;

using System.Runtime.CompilerServices;

internal sealed class ErrorReportStrings
{
	/// <summary>
	/// Initializers run in declaration order the first time the class is used, and an exception
	/// thrown by a lookup would surface as a TypeInitializationException.
	/// </summary>
	internal static string Text01 = StringTable.GetString(4736);
	internal static string Text02 = StringTable.GetString(5032);
	internal static string Text03 = StringTable.GetString(5103);
	internal static string Text04 = StringTable.GetString(5479);
	internal static string Text05 = StringTable.GetString(5520);
	internal static string Text06 = StringTable.GetString(5597);
	internal static string Text07 = StringTable.GetString(5682);
	internal static string Text08 = StringTable.GetString(3674);
	internal static string Text09 = StringTable.GetString(5699);
	internal static string Text10 = StringTable.GetString(5714);
	internal static string Text11 = StringTable.GetString(5797);
	internal static string Text12 = StringTable.GetString(5914);
	internal static string Text13 = StringTable.GetString(5923);
	internal static string Text14 = StringTable.GetString(5984);
}
