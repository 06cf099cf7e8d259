/*
 * Utf8Json resolver that serves the project's string-tolerant nullable number formatters first and
 * falls back to StandardResolver.Default for every other type, caching the choice per type.
 */
using System.Reflection;
using Utf8Json;
using Utf8Json.Formatters;
using Utf8Json.Resolvers;

namespace Renrano.Utility
{
	public class ProjectDefaultResolver : IJsonFormatterResolver
	{
		// You can also cache to static field for many instantiate(cache in this library)
		public static IJsonFormatterResolver Instance = new ProjectDefaultResolver();

		static IJsonFormatter[] formatters = new IJsonFormatter[]
		{
			 new ExStringToIntFormatter(),
			 new ExStringToLongFormatter(),
			 new ExStringToDecimalFormatter(),
		};

		static readonly IJsonFormatterResolver[] resolvers = new IJsonFormatterResolver[]
		{
			StandardResolver.Default,
		};

		ProjectDefaultResolver() { }

		public IJsonFormatter<T> GetFormatter<T>()
		{
			return FormatterCache<T>.formatter;
		}

		static class FormatterCache<T>
		{
			public static readonly IJsonFormatter<T> formatter;

			/// <summary>
			/// Runs once per T. A formatter matches when the first generic argument of any
			/// interface it implements equals T. So int? gets ExStringToIntFormatter while plain
			/// int falls through, and if nothing matches, formatter stays null.
			/// </summary>
			static FormatterCache()
			{
				foreach (var item in formatters)
				{
					foreach (var implInterface in item.GetType().GetTypeInfo().ImplementedInterfaces)
					{
						var ti = implInterface.GetTypeInfo();
						if (ti.IsGenericType && ti.GenericTypeArguments[0] == typeof(T))
						{
							formatter = (IJsonFormatter<T>)item;
							return;
						}
					}
				}

				// Reuse Utf8Json's formatter search routine. 
				foreach (var item in resolvers)
				{
					var f = item.GetFormatter<T>();
					if (f != null)
					{
						formatter = f;
						return;
					}
				}
			}
		}
	}
}
