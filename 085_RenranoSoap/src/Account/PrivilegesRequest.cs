/*
 * Requests the privilege list from the Account API's Privileges path and turns the JSON array into
 * Privilege objects, skipping empty elements.
 */
using Renrano.Soap.Force;
using Renrano.Utility;
using System.Linq;

namespace Renrano.Soap.Account
{
	public class PrivilegesRequest : AccountRequest
	{
		public PrivilegesRequest() { }

		public override string ToUri()
		{
			return _to_uri("Privileges");
		}
	}

	public class PrivilegesResponse : AccountResponse
	{
		public Privilege[] Privileages;

		protected override void _from_json(Utf8JsonToken token)
		{
			base._from_json(token);

			// An empty body leaves Privileages null rather than an empty array, so callers must
			// check for null.
			if (token.Empty())
			{
				return;
			}

			Privileages = token.Tap().Select(a => Privilege.CreateOrNull(a)).Where(a => a != null).ToArray();
		}
	}

	public class Privilege
	{
		public string Name;
		public string Outline;
		public string OutlineEn;
		public int CategoryID;
		public string CategoryName;

		/// <summary>
		/// Returning null for an empty token lets the response's filter drop that element.
		/// </summary>
		public static Privilege CreateOrNull(Utf8JsonToken token)
		{
			if (token.Empty())
			{
				return null;
			}

			return new Privilege(token);
		}

		/// <summary>
		/// Missing text fields fall back to empty strings, and CategoryID falls back to -1.
		/// </summary>
		public Privilege(Utf8JsonToken token)
		{
			this.Name = token.In("Name").OrDefault(string.Empty);
			this.Outline = token.In("Outline").OrDefault(string.Empty);
			this.OutlineEn = token.In("OutlineEn").OrDefault(string.Empty);
			this.CategoryID = token.In("CategoryID").OrDefault(-1);
			this.CategoryName = token.In("CategoryName").OrDefault(string.Empty);
		}
	}
}
