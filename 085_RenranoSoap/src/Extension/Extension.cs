/*
 * Groups a plain record of access-token fields with two sets of extension helpers: string-to-value
 * conversion with a fallback default, and byte-wise line reading from a stream. The conversion
 * method relies on the three-valued boolean parser for its boolean case, while the stream reader
 * stands alone.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
namespace Renrano.Soap.Extension
{
	public class _digikey_auth
	{
		public string Key;
		public string AccessToken;
		public bool Expired;
		public bool Expires;
		public int ExpiresIn;
		public DateTime? ExpiresAt;
	}
}
namespace Renrano.Soap.Extension
{
	[DebuggerStepThrough]
	public static class String_
	{
		/// <summary>
		/// Null is treated as empty text, and input is trimmed and lowercased first, so " Yes "
		/// gives true, "NO" gives false, and "1" or null gives null.
		/// </summary>
		public static bool? ToBool3(this string str)
		{
			string text = ((str == null) ? "" : str);
			switch (text.Trim().ToLower())
			{
            case "false":
            case "no":
                return false;
			case "true":
            case "yes":
                return true;
			default:
                return null;
			}
		}
		/// <summary>
		/// Null or empty input returns defaultValue without inspecting T; any text that fails to
		/// parse also returns defaultValue.
		/// </summary>
		public static T OrDefault<T>(this string self, T defaultValue)
		{
			bool flag = string.IsNullOrEmpty(self);
			if (!flag)
			{
				System.Type typeFromHandle = typeof(T);
				if (typeFromHandle.IsEnum)
				{
					// Enum.IsDefined with a string matches member names exactly and
					// case-sensitively, so "red" for a member named Red, or a numeric string,
					// returns the default.
					if (!Enum.IsDefined(typeFromHandle, (object)self))
					{
						return defaultValue;
					}
					return (T)Enum.Parse(typeFromHandle, self);
				}
				// Unwrapping Nullable lets int? share the int case; the boxed int then unboxes
				// into T as an int?.
				System.Type underlyingType = Nullable.GetUnderlyingType(typeFromHandle);
				string fullName = (underlyingType ?? typeFromHandle).FullName;
				switch (fullName)
				{
				case "System.String":
				{
					return (T)((object)self);
				}
				case "System.Boolean":
				{
					bool? flag2 = ToBool3(self);
					// For bool? the unrecognised-text result is returned as null rather than
					// falling back to defaultValue.
					if (underlyingType != null)
					{
						return (T)((object)flag2);
					}
					if (!flag2.HasValue)
					{
						return defaultValue;
					}
					return (T)((object)flag2.Value);
				}
				case "System.UInt16":
				{
					ushort num;
					if (!ushort.TryParse(self, out num))
					{
						return defaultValue;
					}
					return (T)((object)num);
				}
				case "System.UInt32":
				{
					uint num2;
					if (!uint.TryParse(self, out num2))
					{
						return defaultValue;
					}
					return (T)((object)num2);
				}
				case "System.UInt64":
				{
					ulong num3;
					if (!ulong.TryParse(self, out num3))
					{
						return defaultValue;
					}
					return (T)((object)num3);
				}
				case "System.Int16":
				{
					short num4;
					if (!short.TryParse(self, out num4))
					{
						return defaultValue;
					}
					return (T)((object)num4);
				}
				case "System.Int32":
				{
					int num5;
					if (!int.TryParse(self, out num5))
					{
						return defaultValue;
					}
					return (T)((object)num5);
				}
				case "System.Int64":
				{
					long num6;
					if (!long.TryParse(self, out num6))
					{
						return defaultValue;
					}
					return (T)((object)num6);
				}
				case "System.Double":
				{
					double num7;
					// Numeric parsing uses the current culture, while the DateTime case below uses
					// the invariant culture.
					if (!double.TryParse(self, out num7))
					{
						return defaultValue;
					}
					return (T)((object)num7);
				}
				case "System.Decimal":
				{
					decimal num8;
					if (!decimal.TryParse(self, out num8))
					{
						return defaultValue;
					}
					return (T)((object)num8);
				}
				case "System.DateTime":
				{
					DateTime dateTime;
					if (!DateTime.TryParse(self, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dateTime))
					{
						return defaultValue;
					}
					return (T)((object)dateTime);
				}
				case "System.Uri":
				{
					Uri uri;
					// Relative addresses fail this check and yield the default.
					if (!Uri.TryCreate(self, UriKind.Absolute, out uri))
					{
						return defaultValue;
					}
					return (T)((object)uri);
				}
				}
				// Types without a case reach this break and then fall through to return
				// defaultValue.
				System.Diagnostics.Debugger.Break();
			}
			return defaultValue;
		}
	}
}
namespace Renrano.Soap.Extension
{
	[DebuggerStepThrough]
	public static class Stream_
	{
		/// <summary>
		/// Reads one byte at a time until LF (10) or end of stream. CR bytes are dropped wherever
		/// they appear unless include_crlf_bytes is set, so "ab\r\n" yields {97,98}. At end of
		/// stream the result is an empty array, the same as for a blank line.
		/// </summary>
		public static byte[] ReadLine(this Stream stream, bool include_crlf_bytes = false)
		{
			byte[] result;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				int num = stream.ReadByte();
				while (num != -1)
				{
					if (include_crlf_bytes || (num != 13 && num != 10))
					{
						memoryStream.WriteByte((byte)num);
					}
					if (num == 10)
					{
						break;
					}
					num = stream.ReadByte();
				}
				result = memoryStream.ToArray();
			}
			return result;
		}
	}
}
