/*
 * Three Utf8Json formatters for nullable int, long and decimal that accept a JSON number written
 * either as a number or as a quoted string. Serialization is passed unchanged to
 * PrimitiveObjectFormatter.Default, so values are written as plain numbers or null.
 * Deserialization branches on the current token. Strings go through the OrDefault extension, and
 * everything else is read by the primitive formatter and then converted. ProjectDefaultResolver
 * registers one instance of each formatter.
 */
using System;
using Renrano.Utility.Extension;
using Utf8Json;
using Utf8Json.Formatters;

namespace Renrano.Utility
{
	/// <summary>
	/// JSON の数値に文字列を許容します。
	/// </summary>
	public class ExStringToIntFormatter : IJsonFormatter<int?>
	{
		public ExStringToIntFormatter() { }

		public void Serialize(ref JsonWriter writer, int? value, IJsonFormatterResolver formatterResolver)
		{
			PrimitiveObjectFormatter.Default.Serialize(ref writer, value, formatterResolver);
		}

		public int? Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
		{
			// A quoted value such as "42" is read as text and handed to OrDefault, while a bare 42
			// or a JSON null takes the path below.
			if(reader.GetCurrentJsonToken() == JsonToken.String)
			{
				return reader.ReadString().OrDefault<int?>();
			}
			var value = PrimitiveObjectFormatter.Default.Deserialize(ref reader, formatterResolver);
			// The primitive formatter yields a double for numbers, so Convert.ToInt32 rounds to
			// the nearest even value (2.5 becomes 2 and 3.5 becomes 4), and a JSON null stays
			// null.
			return value == null ? (int?)null : Convert.ToInt32(value);
		}
	}

	/// <summary>
	/// JSON の数値に文字列を許容します。
	/// </summary>
	public class ExStringToLongFormatter : IJsonFormatter<long?>
	{
		public ExStringToLongFormatter() { }

		public void Serialize(ref JsonWriter writer, long? value, IJsonFormatterResolver formatterResolver)
		{
			PrimitiveObjectFormatter.Default.Serialize(ref writer, value, formatterResolver);
		}

		public long? Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
		{
			if(reader.GetCurrentJsonToken() == JsonToken.String)
			{
				return reader.ReadString().OrDefault<long?>();
			}
			var value = PrimitiveObjectFormatter.Default.Deserialize(ref reader, formatterResolver);
			return value == null ? (long?)null : Convert.ToInt64(value);
		}
	}

	/// <summary>
	/// JSON の数値に文字列を許容します。
	/// </summary>
	public class ExStringToDecimalFormatter : IJsonFormatter<decimal?>
	{
		public ExStringToDecimalFormatter() { }

		public void Serialize(ref JsonWriter writer, decimal? value, IJsonFormatterResolver formatterResolver)
		{
			PrimitiveObjectFormatter.Default.Serialize(ref writer, value, formatterResolver);
		}

		public decimal? Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
		{
			if(reader.GetCurrentJsonToken() == JsonToken.String)
			{
				return reader.ReadString().OrDefault<decimal?>();
			}
			var value = PrimitiveObjectFormatter.Default.Deserialize(ref reader, formatterResolver);
			return value == null ? (decimal?)null : Convert.ToDecimal(value);
		}
	}
}
