/*
 * Holds user details read from a JSON token; CreateOrNull returns null for an empty token.
 */
using Renrano.Utility;
using System;

namespace Renrano.Soap.CCM
{
	public class UserInfo
	{
		public int? Id;
		public int? Qid;
		public string CountryCode;
		public string Locale;
		public string LastKana;
		public string FirstKana;
		public string LastName;
		public string FirstName;
		public string Email;

		public DateTime? CreatedAt;
		public DateTime? UpdatedAt;

		public static UserInfo? CreateOrNull(Utf8JsonToken token)
		{
			return token.Empty() ? null : new UserInfo(token);
		}

		public UserInfo(Utf8JsonToken token)
		{
			// A null token leaves every field at its default, so strings stay null rather than
			// getting the empty-string fallback.
			if (!(token is null))
			{
				Id = token.In(nameof(Id)).OrDefault<int?>();
				// Read as a nullable int here, while the footprint classes read their Qid as a
				// string.
				Qid = token.In(nameof(Qid)).OrDefault<int?>();
				CountryCode = token.In(nameof(CountryCode)).OrDefault("");
				Locale = token.In(nameof(Locale)).OrDefault("");
				LastKana = token.In(nameof(LastKana)).OrDefault("");
				FirstKana = token.In(nameof(FirstKana)).OrDefault("");
				LastName = token.In(nameof(LastName)).OrDefault("");
				FirstName = token.In(nameof(FirstName)).OrDefault("");
				Email = token.In(nameof(Email)).OrDefault("");

				CreatedAt = token.In(nameof(CreatedAt)).OrDefault<DateTime?>();
				UpdatedAt = token.In(nameof(UpdatedAt)).OrDefault<DateTime?>();
			}
		}
	}
}
