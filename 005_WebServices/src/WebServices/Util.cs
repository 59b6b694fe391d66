/*
 * Small helpers: a string casing routine and a cached, compiled conversion from any enum value to
 * int, which WebResponse.Create relies on.
 */
using System;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Belrelor;

namespace WebServices
{
	internal static class Util
	{
		public static readonly decimal RecordMultiplierM = 10000.0M;
		public static readonly double RecordMultiplierD = 10000.0;

		/// <summary>
		/// Each enum type gets its own closed generic class, so its delegate is compiled once, on
		/// first use, and reused for every later call.
		/// </summary>
		private static class StaticGenericCache<T> where T : struct, Enum
		{
			public static Func<T, int> TheFunc = GenerateFunc<T>();
		}

		/// <summary>
		/// Copies leading non-letters as they are, uppercases the first letter and keeps the rest
		/// unchanged: "1abc" becomes "1Abc". An empty string or one with no letters comes back
		/// unchanged.
		/// </summary>
		public static string LowerToPropName(this string self)
		{
			var output = new StringBuilder();
			for (var i = 0; i < self.Length; i += 1)
			{
				var t = self[i];
				if (char.IsLetter(t))
				{
					output.Append(char.ToUpper(t));
					if (i + 1 >= self.Length) { break; }
					output.Append(self.Substring(i + 1));
					break;
				}
				output.Append(t);
			}

			return output.ToString();
		}

		public static int EnumToInt<TEnum>(TEnum value) where TEnum : struct, Enum
		{
			return StaticGenericCache<TEnum>.TheFunc(value);
		}

		private static Func<TEnum, int> GenerateFunc<TEnum>() where TEnum : struct, Enum
		{
			var parameter = Expression.Parameter(typeof(TEnum));
			// Builds the lambda v => (int)v and compiles it.
			return Expression.Lambda<Func<TEnum, int>>(Expression.Convert(parameter, typeof(int)), parameter).Compile();
		}
	}
}
