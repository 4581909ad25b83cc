/*
 * String extension that returns null or a helper's result for the input, and logs any exception
 * together with the input before rethrowing it.
 */
using System;

namespace Gestor
{
	public static class Extensoes
	{
		public static string? TrimNull(this string? str)
		{
			try
			{
				if (!Singletons.StringEmptyChecker.c579af201a053d118931ef6c56b60d873(str))
				{
					return Singletons.InstanceHolder00712.c093289eb3e7cb49de9f810e3c8fb32ca(str);
				}
				return null;
			}
			catch (Exception ex)
			{
				Singletons.ExceptionLogger.LogGetterError(ex, str);
				// A bare throw keeps the original stack trace for callers.
				throw;
			}
		}
	}
}
