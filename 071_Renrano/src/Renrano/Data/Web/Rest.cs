/*
 * Sends the application's web API calls and keeps the login session they depend on. Per-login
 * state lives in a Rest instance held by a static StateCondition, so every static member acts on
 * whichever session is current. ApiCall(APIs) logs each call and raises exceptions for
 * unauthorized and error responses. _Fetch(APIs) picks the URL, parameters and timeout, then sends
 * through one of three helpers: _FetchBasic with no login check, the three-argument _Fetch with a
 * login check and one re-authorization retry, or the four-argument _Fetch with an auth-token
 * header. Helper.Login must succeed first, because it stores the token and sets the authenticated
 * flag that later calls rely on.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Linq;
using System.Text;
using System.Collections;
using System.IO;
using System.Threading;
using System.Security.Cryptography;
using System.Windows;
using Renrano.Utility;
using Renrano.Soap;
using Renrano.Utility.Debug;
using Renrano.Utility.Http;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Utility.IO;
using Renrano.Data.Extension;
using Renrano.Data.Web.Teams;
using Const = global::Renrano.Utility.Const;
using ApplicationPath = global::Renrano.Utility.Const.ApplicationPath;

namespace Renrano.Data.Web
{
	public class Rest
	{
		/// <summary>
		/// Marker that splits a response into a serialized header part and a raw body part. It is
		/// the UTF-8 bytes of the same text as strSEPARATOR, 12 bytes long.
		/// </summary>
		static readonly byte[] SEPARATOR = Encoding.UTF8.GetBytes("<SEPARATOR/>");
		/// <summary>
		/// Holder of the active session. Every static property and API call reads its fields
		/// through _current.State, so swapping State redirects all of them. Logout replaces the
		/// holder itself with a fresh Rest.
		/// </summary>
		static StateCondition<Rest> _current = new StateCondition<Rest>(new Rest());
		const string strSEPARATOR = "<SEPARATOR/>";
		/// <summary>
		/// Extra session instances, created only on first use and then kept in these static fields.
		/// </summary>
		static Rest _2nd;
		static Rest _3rd;
		/// <summary>
		/// Auth token for the four-argument _Fetch. It is static rather than per session, so all
		/// sessions share it. It is cleared before each fresh fetch, so a failed fetch leaves it
		/// empty.
		/// </summary>
		static string _elefab_auth_token;
		/// <summary>
		/// Raised to true around several calls in _Fetch(APIs). The raise is held by a disposable
		/// section and lasts for the using block.
		/// </summary>
		public static StateCondition<bool> _force_login = new StateCondition<bool>(false);

		/// <summary>
		/// Makes the second session current until the returned section is disposed. The ?? reuses
		/// the same instance on later calls, so its login state carries over from one section to
		/// the next.
		/// </summary>
		public static IDisposable CreateSection_2ndSession()
		{
			return _current.CreateSection_Change(_2nd = _2nd ?? new Rest());
		}

		/// <summary>
		/// Same as the second-session section, with its own separate instance.
		/// </summary>
		public static IDisposable CreateSection_3rdSession()
		{
			return _current.CreateSection_Change(_3rd = _3rd ?? new Rest());
		}

		/// <summary>
		/// Share URLs use the configured CurrentShareUrl and fall back to this session's parts base
		/// when it is null.
		/// </summary>
		string _GetShareUriBase()
		{
			return ApplicationPath.CurrentShareUrl ?? _parts_uri_base;
		}

		/// <summary>
		/// The HTTP request object of the current session. All fetch helpers send through it, so a
		/// timeout changed on it applies to every call made while the change is in force.
		/// </summary>
		static Renrano.Utility.Http.Request CurrentRequest
		{
			get => _current.State._request;
			set => _current.State._request = value;
		}

		/// <summary>
		/// These forward to the current session's fields, so after a session switch they return
		/// that session's values.
		/// </summary>
		public static Token Token
		{
			get => _current.State._token;
			set => _current.State._token = value;
		}
		public static Account Account
		{
			get => _current.State._account;
			set => _current.State._account = value;
		}
		public static Profile Profile
		{
			get => _current.State._profile;
			set => _current.State._profile = value;
		}
		public static IQLicBase QLic
		{
			get => _current.State._qlic;
			set => _current.State._qlic = value;
		}

		/// <summary>
		/// Set true by Helper.Login after sign-in succeeds. Set false by Logout, or when ApiCall
		/// sees an unauthorized response. While it is false, the three-argument _Fetch goes
		/// straight to the 401 path.
		/// </summary>
		public static bool IsAuthenticated
		{
			get => _current.State._is_authenticated;
		}

		/// <summary>
		/// Profile response kept from Login. activity_log_post reads its endpoint and key from
		/// here.
		/// </summary>
		public static PartsResponse LoginResponse
        {
			get => _current.State._login_response;
		}

		/// <summary>
		/// Base URLs copied from the application constants when the session is created. Login
		/// resets the team base again before signing in.
		/// </summary>
		string _accounts_uri_base = ApplicationPath.ACCOUNTS_URI_BASE;
		string _blog_uri_base = ApplicationPath.BLOG_URI_BASE;
		string _team_uri_base = ApplicationPath.TEAM_URI_BASE;
		string _parts_uri_base = ApplicationPath.PARTS_URI_BASE;
		string _elefab_uri_base = ApplicationPath.ELEFAB_URI_BASE;
		Renrano.Utility.Http.Request _request = new Renrano.Utility.Http.Request();
		/// <summary>
		/// Stack of stub responses pushed by CreateSection_ApiCallStab. It is static, so all
		/// sessions share it.
		/// </summary>
		public static Stack<KeyValuePair<APIs, HttpTemporaryResponse>> _test_stabs
			= new Stack<KeyValuePair<APIs, HttpTemporaryResponse>>();

		Token _token;
		Account _account;
		Profile _profile;
		IQLicBase _qlic;
		bool _is_authenticated;
		PartsResponse _login_response;
		INI.Section _ini;

		/// <summary>
		/// Each new session reads the application config file and keeps the section named after
		/// this class's full name. When the file or section is missing it keeps an empty section,
		/// so _ini is never null afterwards. The token starts as Token.Empty rather than null.
		/// </summary>
		public Rest()
        {
			var ini = INI.Load(INI.Consts.application_zaldarel_config);
			if (ini != null)
            {
				_ini = ini.at(typeof(Rest).FullName);
			}

			_ini = _ini ?? INI.Section.empty;
			_token = Token.Empty;
		}

		/// <summary>
		/// Returns null when the current session has no request object. Otherwise returns the last
		/// response recorded by that request.
		/// </summary>
		public static HttpTemporaryResponse GetLastHttpTemporaryResponse()
		{
			if (CurrentRequest != null)
				return CurrentRequest.LastHttpTemporaryResponse;
			else
				return null;
		}

		/// <summary>
		/// Sends only when the session is marked authenticated; otherwise it starts from
		/// Test401_Unauthorized without sending anything. Either way, an unauthorized result calls
		/// Authentication.Authorized(), and when that returns true the request is sent once more.
		/// When it returns false the 401 is returned, and ApiCall turns it into
		/// WebUnAuthorizedException. Calls with three arguments reach this overload rather than the
		/// four-argument one, because C# prefers the overload that needs no default parameter.
		/// </summary>
		static HttpTemporaryResponse _Fetch(RequestMethod method, string uri, Parameter param)
		{
			HttpTemporaryResponse result = null;

			if (_current.State._is_authenticated)
			{
				result = _FetchBasic(method, uri, param);
			}
            else
            {
				result = HttpTemporaryResponse.Test401_Unauthorized;
			}

			if (result.IsUnauthorized())
			{
				if (Authentication.Authorized())
				{
					result = _FetchBasic(method, uri, param);
				}
			}
			return result;
		}

		/// <summary>
		/// Sends without any login check. For every method except GET, the session token's key and
		/// value are added to the parameters; a token whose Key is null adds nothing. The caller's
		/// Parameter object is changed in place. An unlisted method leaves the result null.
		/// </summary>
		static HttpTemporaryResponse _FetchBasic(RequestMethod method, string uri, Parameter param)
		{
			param = param ?? new Parameter();

			if (method != RequestMethod.Get && null != _current.State._token)
			{
				var temp = _current.State._token;
				if (null != temp.Key)
				{
					param.Add(temp.Key, temp.Value);
				}
			}

			HttpTemporaryResponse temporary = null;

			switch (method)
			{
				case RequestMethod.Get:
					temporary = CurrentRequest.SimpleGet(uri, param?.Query);
					break;
				case RequestMethod.Post:
					temporary = CurrentRequest.BinaryPost(uri, param?.Query);
					break;
				case RequestMethod.Put:
					temporary = CurrentRequest.BinaryPut(uri, param?.Query);
					break;
				case RequestMethod.Delete:
					temporary = CurrentRequest.SimpleDelete(uri, param?.Query);
					break;
			}

			return temporary;
		}



		/// <summary>
		/// Variant used for the elefab base URL. Instead of putting the session token in the
		/// parameters, it sends API-VERSION and AUTH-TOKEN headers and posts JSON. A non-empty
		/// ELEFAB_DEBUG_TOKEN is used as is. Otherwise, with force_auth true, the token from an
		/// earlier call is reused, and null is returned if there is none. With force_auth false, a
		/// new token is fetched from signin_token first.
		/// </summary>
		static HttpTemporaryResponse _Fetch(RequestMethod method, string uri, Parameter param, bool force_auth = false)
		{
			param = param ?? new Parameter();
			var header = new List<KeyValuePair<string, object>>();

			if (ApplicationPath.ELEFAB_DEBUG_TOKEN.IsEmpty())
            {
				if (force_auth)
				{
					if (_elefab_auth_token.IsEmpty())
					{
						return null;
					}
				}
				else
				{
					// Cleared before the fetch, so a failed fetch cannot leave an older token in
					// place for later force_auth calls.
					_elefab_auth_token = "";
					// The token fetch has its own 4000 ms limit, independent of the caller's
					// timeout.
					using (CurrentRequest.Timeout.CreateSection_Change(4000))
					{
						var param996 = new Parameter();
						var token = _current.State._token;
						if (token != null)
                        {
							if (token.Key != null)
                            {
								param996.Add(token.Key, token.Value);
							}
                        }

						// Three arguments, so this goes through the login-checked overload. A
						// non-OK answer is returned to the caller unchanged, and the real request
						// is not sent.
						var result = _Fetch(RequestMethod.Post, "{0}/api/v1/signin_token".F(_current.State._team_uri_base), param996);
						if (result.StatusCode == System.Net.HttpStatusCode.OK)
						{
							// Reads the token field from the JSON body. If the field is absent,
							// the token becomes null and the header is sent with that value.
							_elefab_auth_token = new Utf8JsonToken(Utf8Json.JsonSerializer.Deserialize<dynamic>(result.ResponseBinary))["token"]?.ToString();
						}
						else
						{
							return result;
						}
					}
				}
			}
			else
			{
				_elefab_auth_token = ApplicationPath.ELEFAB_DEBUG_TOKEN;
			}

			header.Add(new KeyValuePair<string,object>("API-VERSION", "1.0"));
			header.Add(new KeyValuePair<string, object>("AUTH-TOKEN", _elefab_auth_token ));

			HttpTemporaryResponse temporary = null;

			switch (method)
			{
				case RequestMethod.Get:
					temporary = CurrentRequest.SimpleGet(uri, param?.Query, header);
					break;
				case RequestMethod.Post:
					// POST and PUT send the parameters as JSON; GET and DELETE keep the plain
					// parameter handling.
					temporary = CurrentRequest.BinaryPost(uri, param?.Query, header, Renrano.Utility.Http.Request.ContentType.Json);
					break;
				case RequestMethod.Put:
					temporary = CurrentRequest.BinaryPut(uri, param?.Query, header, Renrano.Utility.Http.Request.ContentType.Json);
					break;
				case RequestMethod.Delete:
					temporary = CurrentRequest.SimpleDelete(uri, param?.Query, header);
					break;
			}

			return temporary;
		}
		
		/// <summary>
		/// Converts a raw response into a PartsResponse. Null input gives null, and an error signal
		/// throws WebHttp40xException. The bytes before the separator are deserialized as the
		/// response object, and the bytes after it become Body.
		/// </summary>
		static PartsResponse _ParsePartsResponceFromTemporary(HttpTemporaryResponse temporary)
		{
			if (null == temporary)
				return null;

			if (temporary.IsErrorSignal())
			{
				throw new WebHttp40xException(temporary);
			}

			// Example: a 100-byte response with the separator at index 40 gives a header of bytes
			// 0 to 39. The body starts at 52 (40 plus the 12 separator bytes) and has a count of
			// 48. Without a separator, the whole response is the header and no body is set.
			var separator_index = temporary.ResponseBinary.IndexOf(SEPARATOR);
			var offset_header = 0;
			var count_header = separator_index == -1 ? temporary.ResponseBinary.Length : (int)separator_index;
			var offset_body = count_header + SEPARATOR.Length;
			var count_body = temporary.ResponseBinary.Length - offset_body;

			PartsResponse response = null;
			// The format check looks at the whole response, not only the header slice, and chooses
			// between the two deserializers.
			if (Renrano.Utility.IO.XmlSerializer.IsReadableFormat(temporary.ResponseBinary))
			{
				using (var stream = new MemoryStream(temporary.ResponseBinary, offset_header, count_header))
				{
					response = SerializableObject.DeserializeWithInheritClass<PartsResponse>(stream);
				}
			}
			else
            {
				using (var stream = new MemoryStream(temporary.ResponseBinary, offset_header, count_header))
				{
					response = SerializableObject.DeserializeXmlWithInheritClass<PartsResponse>(stream);
				}
			}

			// A null result from deserialization is returned before the status code and body are
			// touched.
			if (response == null)
			{
				return response;
			}
			// The HTTP status overwrites whatever code the serialized header carried.
			response.Header.Status.Code = (int)temporary.StatusCode;

			// count_body is 0 when the separator ends the response; that still yields an empty
			// Body array.
			if (separator_index != -1 && 0 <= count_body)
			{
				using (var stream = new MemoryStream(temporary.ResponseBinary, offset_body, count_body))
				{
					response.Body = stream.ToArray();
				}
			}

			return response;
		}

		/// <summary>
		/// Typed entry point. Each listed kind is cast to APIs by number, which works because the
		/// first twelve values of both enums match name for name; the response is then parsed.
		/// Unlisted kinds, such as update_download, throw NotImplementedException. The APIs
		/// overload throws on unauthorized and error responses before parsing, and a null response
		/// parses to null.
		/// </summary>
		public static PartsResponse ApiCall(PartsResAPIs kind, params object[] param)
		{
			// A caller that passes null explicitly for the params array gets an empty array here.
			param = param ?? new object[0];

			switch (kind)
			{
				case PartsResAPIs.users:
				case PartsResAPIs.license_list:
				case PartsResAPIs.license_create:
				case PartsResAPIs.license_update:
				case PartsResAPIs.license_delete:
				case PartsResAPIs.update:
				case PartsResAPIs.update_check:
				case PartsResAPIs.sign_in:
				case PartsResAPIs.profile:
				case PartsResAPIs.auth_digikey_get:
				case PartsResAPIs.auth_digikey_put:
					return _ParsePartsResponceFromTemporary(ApiCall((APIs)kind, param));
			}
			throw new NotImplementedException();
		}

		/// <summary>
		/// Pushes a stub for the given kind and pops on dispose. Pop removes the top entry no
		/// matter which section disposes it, so nested stub sections must be disposed in reverse
		/// order of creation.
		/// </summary>
		public static IDisposable CreateSection_ApiCallStab(APIs kind, HttpTemporaryResponse stab)
        {
			_test_stabs.Push(new KeyValuePair<APIs, HttpTemporaryResponse>(kind, stab));

			return new CallbackSection(()=> _test_stabs.Pop());
		}
		/// <summary>
		/// Builds a log line, sends via _Fetch(APIs), logs the status, then maps failures to
		/// exceptions. An unauthorized result clears the session's authenticated flag and throws
		/// WebUnAuthorizedException; other error signals throw WebHttp40xException. Example:
		/// package_get_id with "p1" logs "api.package_get_id(p1) code=200".
		/// </summary>
		public static HttpTemporaryResponse ApiCall(APIs kind, params object[] param)
		{
			var text = new StringBuilder();
			text.AppendFormat("api.{0}", kind);
			switch (param.Length)
			{
				case 0:
					text.Append("()");
					break;
				// A single string-collection argument is listed element by element rather than as
				// one value.
				case 1:
					if (param[0] is IEnumerable<string>)
						text.AppendFormat("({0})", string.Join(",", (param[0] as IEnumerable<string>).Formats("{0}").ToArray()));
					else
						text.AppendFormat("({0})", string.Join(",", param.Formats("{0}").ToArray()));
					break;
				default:
					text.AppendFormat("({0})", string.Join(",", param.Formats("{0}").ToArray()));
					break;
			}

			var result = _Fetch(kind, param);

			if (result != null)
            {

				text.AppendFormat(" code={0}", (int)result.StatusCode);
				// Package, storage and auth freshness calls also log the server's Last-Modified
				// value.
				switch (kind)
				{
					case APIs.package_modified_at:
					case APIs.package_lock:
					case APIs.package_put:
					case APIs.package_get_index:
					case APIs.storage_modified_at:
					case APIs.storage_lock:
					case APIs.storage_put:
					case APIs.storage_get_index:
					case APIs.auth_modified_at:
					case APIs.auth_get_index:
					case APIs.share_modified_at:
						text.AppendFormat(" last_at={0}", result.LastModified);
						break;

					// sign_in rebuilds the line so that only the login name appears and the
					// password is masked.
					case APIs.sign_in:
						text = new StringBuilder();
						text.AppendFormat("api.{0}({1}, *********) code={2}", kind,
						   param.Skip(0).FirstOrDefault(), (int)result.StatusCode);
						break;
				}
			}
            else
            {
				// A null result, for example from activity_log_post without an endpoint, is logged
				// as code=nil. The password is still masked for sign_in.
				if (kind == APIs.sign_in)
				{
					text = new StringBuilder();
					text.AppendFormat("api.{0}({1}, *********)", kind, param.Skip(0).FirstOrDefault());
				}
				text.Append(" code=nil");
			}

			Logger.Default.Out(text.ToString());

			if (result.IsUnauthorized())
            {
				// Clearing the flag makes later three-argument fetches start from the 401 path and
				// ask Authentication again.
				_current.State._is_authenticated = false;
				throw new WebUnAuthorizedException();
			}
			if (result.IsErrorSignal())
				throw new WebHttp40xException(result);

			return result;
		}

		/// <summary>
		/// Maps an API kind to its URL, HTTP method, parameters and timeout. A Parameter given as
		/// the first argument becomes the request parameters, and other positional arguments are
		/// read per case and added to it. So for maintenance_report the Parameter must come first,
		/// then the file, then the subject.
		/// </summary>
		static HttpTemporaryResponse _Fetch(APIs kind, params object[] param)
		{
			param = param ?? new object[0];

			Parameter ep = param.FirstOrDefault() as Parameter ?? new Parameter();

			// variable API
			string id = string.Empty;
			// Resolves the path segment used by package, license and update URLs. Auth and storage
			// kinds target the -test collections while TestUtil.Testing.State is true; package
			// kinds leave the segment empty.
			switch (kind)
			{
				case APIs.auth_clear:
				case APIs.auth_modified_at:
				case APIs.auth_lock:
				case APIs.auth_unlock:
				case APIs.auth_put:
				case APIs.auth_get_index:
				case APIs.auth_get_id:
				case APIs.auth_get_ids:
					if (TestUtil.Testing.State)
						id = "auth-test";
					else
						id = "auth";
					break;
				case APIs.storage_clear:
				case APIs.storage_modified_at:
				case APIs.storage_lock:
				case APIs.storage_unlock:
				case APIs.storage_put:
				case APIs.storage_get_index:
				case APIs.storage_get_id:
				case APIs.storage_get_ids:
					if (TestUtil.Testing.State)
						id = "storage-test";
					else
						id = "storage";
					break;

				case APIs.license_create:
				case APIs.license_update:
				case APIs.license_delete:
					// The license kind comes from the first argument: "pcb" maps to pcb and "sch"
					// maps to schematic. Any other text throws NotImplementedException before a
					// request is made.
					switch(param.FirstOrDefault().ToStringOrEmpty())
                    {
						case "pcb":
							id = "pcb";
							break;
						case "sch":
							id = "schematic";
							break;
						default:
							throw new NotImplementedException();
                    }

					break;
				case APIs.update_check:
				case APIs.update_download:
					// The version text is URL-encoded because it becomes a path segment.
					id = System.Web.HttpUtility.UrlEncode(param.FirstOrDefault().ToStringOrEmpty());
					break;
			}

			// Per-call timeout from the config section, looked up under the wildcard key and under
			// the kind-specific key, such as sign_in.timeout. It is null when neither is set, and
			// then each case's own default applies.
			var timeout = _current.State._ini.at(new[] { "*.timeout", "{0}.timeout".F(kind) }).OrDefault<int?>(null);

			// Captured before any case changes it, so kinds without a fixed default keep the
			// timeout already in force.
			var timeout_current = CurrentRequest.Timeout.State;

			// api call
			HttpTemporaryResponse result;
			switch (kind)
			{
				// Sign-in uses _FetchBasic because the session is not authenticated yet. The
				// arguments are login, password and the SSL trace log; the default timeout is
				// 30000 ms.
				case APIs.sign_in:
					ep.Add("teams_user[login]", param.Skip(0).FirstOrDefault());
					ep.Add("teams_user[password]", param.Skip(1).FirstOrDefault());
					ep.Add("ssl", param.Skip(2).FirstOrDefault());
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(30000)))
					{
						result = _FetchBasic(
							RequestMethod.Post,
							"{0}/api/v1/sign_in".F(_current.State._team_uri_base),
							ep);
					}
					break;


				case APIs.sign_out:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(5000)))
					{
						result = _FetchBasic(
							RequestMethod.Delete,
							"{0}/api/v1/sign_out".F(_current.State._team_uri_base),
							ep);
					}
					break;
				// Profile and users go through the login-checked fetch, so they need a prior
				// successful sign-in or a successful re-authorization.
				case APIs.profile:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(4000)))
					{
						result = _Fetch(
							RequestMethod.Get,
							"{0}/api/v1/profile".F(_current.State._team_uri_base),
							ep);
					}
					break;
				case APIs.users:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(4000)))
					{
						result = _Fetch(
							RequestMethod.Get,
							"{0}/api/v1/users.prt".F(_current.State._team_uri_base),
							ep);
					}
					break;

				case APIs.license_list:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(4000)))
					{
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/licenses".F(_current.State._team_uri_base),
							ep);
					}
					break;
				
				// The first argument is sent as lir, and every later non-empty argument is sent as
				// another license_ids[] entry. Example: ("L", "a", "", "b") sends lir=L,
				// license_ids[]=a and license_ids[]=b.
				case APIs.standalone_transfer_create:
					ep.Add("lir", param.Skip(0).FirstOrDefault());
					foreach (var one in param.Skip(1))
					{
						if (!one.ToStringOrEmpty().IsEmpty())
						ep.Add("license_ids[]", one);
					}
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(30000)))
					{
						result = _Fetch(
							RequestMethod.Post,
							"{0}/api/v1/standalone/transfer".F(_current.State._team_uri_base),
							ep);
					}
					break;
				case APIs.standalone_transfer_update:
					// The license id from the first argument goes into the URL path; nothing is
					// added to the parameters.
					var license_id = param.Skip(0).FirstOrDefault();

					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(30000)))
					{
						result = _Fetch(
							RequestMethod.Get,
							"{0}/api/v1/standalone/transfer/{1}/issue".F(_current.State._team_uri_base, license_id),
							ep);
					}
					break;
				// Same endpoint as the real release, with dry_run=1 added.
				case APIs.standalone_transfer_release_dryrun:
					ep.Add("lrr", param.Skip(0).FirstOrDefault());
					ep.Add("dry_run", "1");
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(30000)))
					{
						result = _Fetch(
							RequestMethod.Post,
							"{0}/api/v1/standalone/release".F(_current.State._team_uri_base),
							ep);
					}
					break;
				case APIs.standalone_transfer_release:
					ep.Add("lrr", param.Skip(0).FirstOrDefault());
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(30000)))
					{
						result = _Fetch(
							RequestMethod.Post,
							"{0}/api/v1/standalone/release".F(_current.State._team_uri_base),
							ep);
					}
					break;

				case APIs.license_create:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(10000)))
					{
						result = _Fetch(
							RequestMethod.Put,
							"{0}/api/v1/licenses/{1}".F(_current.State._team_uri_base, id),
							ep);
					}
					break;

				// license_update is a GET through _FetchBasic, while create and delete use the
				// login-checked fetch.
				case APIs.license_update:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(10000)))
					{
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/licenses/{1}".F(_current.State._team_uri_base, id),
							ep);
					}
					break;

				case APIs.license_delete:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(10000)))
					{
						result = _Fetch(
							RequestMethod.Delete,
							"{0}/api/v1/licenses/{1}".F(_current.State._team_uri_base, id),
							ep);
					}
					break;
				case APIs.update:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(5000)))
					{
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/update".F(_current.State._team_uri_base),
							ep);
					}
					break;
				case APIs.update_check:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(5000)))
					{
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/update/check/{1}".F(_current.State._team_uri_base, id),
							ep);
					}
					break;

				// Downloads are not served here; this kind always throws NotSupportedException.
				case APIs.update_download:
					throw new NotSupportedException("move helper api.");


				case APIs.page:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(8000)))
					{
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/page".F(_current.State._team_uri_base),
							ep);
					}
					break;

				case APIs.token:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(16000)))
					{
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/token".F(_current.State._team_uri_base),
							ep);
					}
					break;

				case APIs.token_short:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(4000)))
					{
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/token".F(_current.State._team_uri_base),
							ep);
					}
					break;

				case APIs.bug_report:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(10000)))
					{
						result = _FetchBasic(
							RequestMethod.Post,
							"{0}/api/v1/reports".F(_current.State._team_uri_base),
							ep);
					}
					break;
				case APIs.maintenance_report:
					// The optional file must be a FileInfo or a Stream, and this is checked before
					// any request is made. The subject is added only when it is not empty.
					var log_file = param.Skip(1).FirstOrDefault();
					var log_subject = param.Skip(2).FirstOrDefault() as string;
					if (log_file != null && !(log_file is FileInfo) && !(log_file is Stream))
						throw new NotSupportedException("parameter class failed. type={0}".F(log_file.GetType().FullName));
					ep.Add("logFile", log_file);
					if (!log_subject.IsEmpty())
						ep.Add("subject", log_subject);
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(30000)))
					{
						result = _FetchBasic(
							RequestMethod.Post,
							"{0}/api/v1/reports".F(_current.State._team_uri_base),
							ep);
					}
					break;
				case APIs.merge_signature:
					ep.Add("guest_signature", param.FirstOrDefault());
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(3000)))
					{
						result = _FetchBasic(
							RequestMethod.Post,
							"{0}/api/v1/tools/guest_signature_to_current_account".F(_current.State._team_uri_base),
							ep);
					}
					break;
				// Debug config kinds keep the timeout already in force unless the config sets one.
				case APIs.debug_config_get_CloudStorageLimitByte:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/debug/config/CloudStorageLimitByte".F(_current.State._parts_uri_base),
							ep);
					}
					break;
				case APIs.debug_config_get_CloudStorageUsedByte:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/debug/config/CloudStorageUsedByte".F(_current.State._parts_uri_base),
							ep);
					}
					break;
				case APIs.debug_config_get_UseCloudStorage:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/debug/config/UseCloudStorage".F(_current.State._parts_uri_base),
							ep);
					}
					break;

				case APIs.debug_config_put_CloudStorageLimitByte:
					ep.Add("value", param.FirstOrDefault());
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _FetchBasic(
							RequestMethod.Post,
							"{0}/api/v1/debug/config/CloudStorageLimitByte".F(_current.State._parts_uri_base),
							ep);
					}
					break;
				case APIs.debug_config_put_CloudStorageUsedByte:
					ep.Add("value", param.FirstOrDefault());
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _FetchBasic(
							RequestMethod.Post,
							"{0}/api/v1/debug/config/CloudStorageUsedByte".F(_current.State._parts_uri_base),
							ep);
					}
					break;
				case APIs.debug_config_put_UseCloudStorage:
					ep.Add("value", param.FirstOrDefault());
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _FetchBasic(
							RequestMethod.Post,
							"{0}/api/v1/debug/config/UseCloudStorage".F(_current.State._parts_uri_base),
							ep);
					}
					break;
				case APIs.debug_config_reset_test_accunt:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _FetchBasic(
							RequestMethod.Post,
							"{0}/api/v1/debug/config/test_account".F(_current.State._team_uri_base),
							ep);
					}
					break;

				// The three collection kinds share the package URLs and differ only in the id
				// chosen above.
				case APIs.package_clear:
				case APIs.storage_clear:
				case APIs.auth_clear:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _Fetch(
							RequestMethod.Delete,
							"{0}/api/v1/package/{1}".F(_current.State._parts_uri_base, id),
							ep);
					}
					break;

				case APIs.package_modified_at:
				case APIs.storage_modified_at:
				case APIs.auth_modified_at:
					// Any argument whose text is exactly lock adds lock=1, for example
					// ApiCall(APIs.storage_modified_at, "lock").
					if (param.Formats("{0}").Contains("lock"))
						ep.Add("lock", "1");
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/package/{1}/modified_at".F(_current.State._parts_uri_base, id),
							ep);
					}
					break;

				case APIs.package_lock:
				case APIs.storage_lock:
				case APIs.auth_lock:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _Fetch(
							RequestMethod.Post,
							"{0}/api/v1/package/{1}/lock".F(_current.State._parts_uri_base, id),
							ep);
					}
					break;

				case APIs.package_unlock:
				case APIs.storage_unlock:
				case APIs.auth_unlock:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _Fetch(
							RequestMethod.Delete,
							"{0}/api/v1/package/{1}/lock".F(_current.State._parts_uri_base, id),
							ep);
					}
					break;

				case APIs.package_put:
				case APIs.storage_put:
				case APIs.auth_put:
					ep.Add("package", param.FirstOrDefault());
					// Uploads get a 60000 ms default, the longest in this switch.
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(60000)))
					{
						result = _Fetch(
							RequestMethod.Post,
							"{0}/api/v1/package/{1}".F(_current.State._parts_uri_base, id),
							ep);
					}
					break;

				case APIs.package_get_index:
				case APIs.storage_get_index:
				case APIs.auth_get_index:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _Fetch(
							RequestMethod.Get,
							"{0}/api/v1/package/{1}/index".F(_current.State._parts_uri_base, id),
							ep);
					}
					break;

				case APIs.package_get_id:
				case APIs.storage_get_id:
				case APIs.auth_get_id:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						var part_id = param.FirstOrDefault();
						result = _Fetch(
							RequestMethod.Get,
							"{0}/api/v1/package/{1}/{2}".F(_current.State._parts_uri_base, id, part_id),
							ep);
					}
					break;

				case APIs.package_get_ids:
				case APIs.storage_get_ids:
				case APIs.auth_get_ids:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						// All arguments are joined by commas, and a single id gets a trailing
						// comma. So ("p1") becomes "p1," and ("p1","p2") becomes "p1,p2".
						string ids = string.Join(",", param.ToArrayString());
						if (param.Length == 1)
							ids = "{0},".F(ids);
						result = _Fetch(
							RequestMethod.Get,
							"{0}/api/v1/package/{1}/{2}".F(_current.State._parts_uri_base, id, ids),
							ep);
					}
					break;

				// Share kinds use the base from _GetShareUriBase and no login check.
				case APIs.share_get_index:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/packages/index".F(_current.State._GetShareUriBase()),
							ep);
					}
					break;

				case APIs.share_get_ids:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						string ids = string.Join(",", param.ToArrayString());
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/packages/{1}".F(_current.State._GetShareUriBase(), ids),
							ep);
					}
					break;

				case APIs.share_modified_at:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/packages/modified_at".F(_current.State._GetShareUriBase()),
							ep);
					}
					break;

				case APIs.share_get_index_additions:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/packages/additions".F(_current.State._GetShareUriBase()),
							ep);
					}
					break;
				case APIs.share_modified_at_additions:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/packages/additions/modified_at".F(_current.State._GetShareUriBase()),
							ep);
					}
					break;

				// The file is sent as the file parameter, with _force_login raised for the
				// duration of the call.
				case APIs.netchanger_convert:
					ep.Add("file", param.FirstOrDefault());
					using (_force_login.CreateSection_Change(true))
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(16000)))
					{
						result = _Fetch(
							RequestMethod.Post, 
							"{0}/api/v1/netchanger/convert".F(_current.State._team_uri_base), ep);
					}
					break;


				// elefab api
				case APIs.elefab_token:
					// Token kinds post to signin_token through the login-checked fetch.
					using (_force_login.CreateSection_Change(true))
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _Fetch(
							RequestMethod.Post,
							"{0}/api/v1/signin_token".F(_current.State._team_uri_base), 
							ep);
					}
					break;

				case APIs.elefab_estimates_new:
					ep.Add("json", param.FirstOrDefault());
					using (_force_login.CreateSection_Change(true))
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						// Passing false makes the four-argument fetch obtain a fresh token before
						// this request.
						result = _Fetch(
							RequestMethod.Post,
							"{0}/api/cad/urls/estimates/new".F(_current.State._elefab_uri_base),
							ep,
							false);
					}
					break;

				case APIs.elefab_estimates:
					ep.Add("json", param.FirstOrDefault());
					using (_force_login.CreateSection_Change(true))
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _Fetch(
							RequestMethod.Post,
							"{0}/api/cad/urls/estimates".F(_current.State._elefab_uri_base),
							ep,
							false);
					}
					break;

				case APIs.elefab_orders:
					ep.Add("json", param.FirstOrDefault());
					using (_force_login.CreateSection_Change(true))
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _Fetch(
							RequestMethod.Post,
							"{0}/api/cad/urls/orders".F(_current.State._elefab_uri_base),
							ep,
							false);
					}
					break;

				case APIs.elefab_files:
					ep.Add("json", param.FirstOrDefault());
					using (_force_login.CreateSection_Change(true))
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						// Passing true reuses the token from an earlier estimates or orders call.
						// Without one, the result is null and ApiCall logs code=nil.
						result = _Fetch(
							RequestMethod.Post,
							"{0}/api/cad/files".F(_current.State._elefab_uri_base), 
							ep,
							true);
					}
					break;

				case APIs.auth_digikey_get:
					using (_force_login.CreateSection_Change(true))
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _Fetch(
							RequestMethod.Get,
							"{0}/api/v1/auths/digikey".F(_current.State._team_uri_base),
							ep);
					}
					break;

				case APIs.auth_digikey_put:
					using (_force_login.CreateSection_Change(true))
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _Fetch(
							RequestMethod.Put,
							"{0}/api/v1/auths/digikey".F(_current.State._team_uri_base),
							ep);
					}
					break;
				// Unlike the other two auths kinds, the key endpoint uses _FetchBasic and has no
				// login check.
				case APIs.auth_digikey_key:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _FetchBasic(
							RequestMethod.Get,
							"{0}/api/v1/auths/digikey/key".F(_current.State._team_uri_base),
							ep);
					}
					break;
				case APIs.force_token:
					using (_force_login.CreateSection_Change(true))
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _Fetch(
							RequestMethod.Post,
							"{0}/api/v1/signin_token".F(_current.State._team_uri_base), 
							ep);
					}
					break;

				case APIs.renrano_token:
					using (_force_login.CreateSection_Change(true))
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _Fetch(
							RequestMethod.Get,
							"{0}/api/v2/renrano_token/generate".F(_current.State._team_uri_base), 
							ep);
					}
					break;

				//
				// rss api
				//

				case APIs.rss_release_topics_feed:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						// Feeds use the Japanese path when the current neutral culture is ja, and
						// the English path for any other culture.
						var topic_jp = "{0}/ja/category/releasenotes/feed/".F(_current.State._blog_uri_base);
						var topic_en = "{0}/en/category/releasenotes/feed/".F(_current.State._blog_uri_base);
						var uri = LM.CurrentNeutralCulture == "ja" ? topic_jp : topic_en;
						result = _FetchBasic(RequestMethod.Get, uri, ep);
					}
					break;
				case APIs.rss_fault_topics_feed:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						var topic_jp = "{0}/ja/category/maintenance/feed/".F(_current.State._blog_uri_base);
						var topic_en = "{0}/en/category/maintenance/feed/".F(_current.State._blog_uri_base);
						var uri = LM.CurrentNeutralCulture == "ja" ? topic_jp : topic_en;
						result = _FetchBasic(RequestMethod.Get, uri, ep);
					}
					break;
				case APIs.rss_news_topics_feed:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						var topic_jp = "{0}/api/news/rss2".F(_current.State._accounts_uri_base);
						var topic_en = "{0}/api/news/rss2?locale=en".F(_current.State._accounts_uri_base);
						var uri = LM.CurrentNeutralCulture == "ja" ? topic_jp : topic_en;
						result = _FetchBasic(RequestMethod.Get, uri, ep);
					}
					break;

				case APIs.rss_tutorial_blogs_feed:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						var topic_jp = "{0}/ja/category/tutorials/experienced/feed/".F(_current.State._blog_uri_base);
						var topic_en = "{0}/en/category/tutorials/experienced/feed/".F(_current.State._blog_uri_base);
						var uri = LM.CurrentNeutralCulture == "ja" ? topic_jp : topic_en;
						result = _FetchBasic(RequestMethod.Get, uri, ep);
					}
					break;
				case APIs.rss_beginner_blogs_feed:
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						var topic_jp = "{0}/ja/category/tutorials/beginner/feed/".F(_current.State._blog_uri_base);
						var topic_en = "{0}/en/category/tutorials/beginner/feed/".F(_current.State._blog_uri_base);
						var uri = LM.CurrentNeutralCulture == "ja" ? topic_jp : topic_en;
						result = _FetchBasic(RequestMethod.Get, uri, ep);
					}
					break;

				//
				// activity log api
				//

				case APIs.activity_log_post:
					// Endpoint and key come from the profile response stored at login. With no
					// endpoint, nothing is sent and null is returned before any timeout change.
					var key = _current.State._login_response?.Contents?.ActivityLog?.Key;
					var uri_option = _current.State._login_response?.Contents?.ActivityLog?.EndPoint;
					if (uri_option.IsEmpty())
					{
						return null;
					}
					ep.Add("key", key);
					ep.Add("signature", ApplicationPath.CurrentUserSignature);
					ep.Add("file", param.FirstOrDefault());
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(32000)))
					{
						result = _FetchBasic(
							RequestMethod.Post,
								uri_option,
							ep);
					}
					break;

				case APIs.demitasnx_auth:
					using (_force_login.CreateSection_Change(true))
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _Fetch(
							RequestMethod.Get,
							"{0}/api/v1/demitasnx/auth".F(_current.State._team_uri_base),
							ep);
					}
					break;
				case APIs.demitasnx_post:
					using (_force_login.CreateSection_Change(true))
					using (CurrentRequest.Timeout.CreateSection_Change((int)timeout.GetValueOrDefault(timeout_current)))
					{
						result = _Fetch(
							RequestMethod.Post,
							"{0}/api/v1/demitasnx/post".F(_current.State._team_uri_base),
							ep);
					}
					break;

				// Kinds without a case call Setting.Break() and then throw
				// NotImplementedException.
				default:
					Renrano.Utility.Debug.Setting.Break();
					throw new NotImplementedException();
			}

			return result;
		}

		/// <summary>
		/// HTTP verb chosen by each API case; it selects the request method in both fetch helpers.
		/// </summary>
		public enum RequestMethod
		{
			Get,
			Post,
			Put,
			Delete,
		}
		/// <summary>
		/// Every API the client can call. The numbers are explicit because PartsResAPIs is cast to
		/// this enum by value, so the first twelve must keep their numbers.
		/// </summary>
		public enum APIs
		{
			users = 0,
			license_list = 1,
			license_create = 2,
			license_update = 3,
			license_delete = 4,
			update = 5,
			update_check = 6,
			update_download = 7,
			sign_in = 8,
			profile = 9,
			auth_digikey_get = 10,
			auth_digikey_put = 11,
			sign_out = 12,
			page = 13,
			token = 14,
			token_short = 15,
			bug_report = 16,
			maintenance_report = 17,
			merge_signature = 18,
			netchanger_convert = 19,
			auth_digikey_key = 20,
			standalone_transfer_create = 21,
			standalone_transfer_update = 22,
			standalone_transfer_release = 23,

			standalone_transfer_release_dryrun = 24,
			package_clear = 25,
			package_modified_at = 26,
			package_lock = 27,
			package_unlock = 28,
			package_put = 29,
			package_get_index = 30,
			package_get_id = 31,
			package_get_ids = 32,

			storage_clear = 33,
			storage_modified_at = 34,
			storage_lock = 35,
			storage_unlock = 36,
			storage_put = 37,
			storage_get_index = 38,
			storage_get_id = 39,
			storage_get_ids = 40,

			auth_clear = 41,
			auth_modified_at = 42,
			auth_lock = 43,
			auth_unlock = 44,
			auth_put = 45,
			auth_get_index = 46,
			auth_get_id = 47,
			auth_get_ids = 48,

			share_modified_at = 49,
			share_get_index = 50,
			share_get_ids = 51,

			share_modified_at_additions = 52,
			share_get_index_additions = 53,

			// elefab
			elefab_token = 54,
			elefab_estimates_new = 55,
			elefab_estimates = 56,
			elefab_orders = 57,
			elefab_files = 58,

			force_token = 59,
			renrano_token = 60,

			// v1 api debug
			debug_config_get_CloudStorageLimitByte = 61,
			debug_config_get_CloudStorageUsedByte = 62,
			debug_config_get_UseCloudStorage = 63,

			debug_config_put_CloudStorageLimitByte = 64,
			debug_config_put_CloudStorageUsedByte = 65,
			debug_config_put_UseCloudStorage = 66,

			debug_config_reset_test_accunt = 67,


			//
			// rss api
			//
			rss_release_topics_feed = 68,
			rss_fault_topics_feed = 69,
			rss_news_topics_feed = 70,
			rss_tutorial_blogs_feed = 71,
			rss_beginner_blogs_feed = 72,


			//
			// activity log api
			//
			activity_log_post = 73,

			demitasnx_auth = 74,
			demitasnx_post = 75,
			CCMGetUserInfomationAPI_API_c_accounts_all_info_information_GET = 76,
		}
		/// <summary>
		/// Subset of APIs whose responses are parsed into PartsResponse; each value equals the APIs
		/// member of the same name.
		/// </summary>
		public enum PartsResAPIs
		{
			users = 0,
			license_list = 1,
			license_create = 2,
			license_update = 3,
			license_delete = 4,
			update = 5,
			update_check = 6,
			update_download = 7,
			sign_in = 8,
			profile = 9,
			auth_digikey_get = 10,
			auth_digikey_put = 11,
		}

		/// <summary>
		/// Higher-level flows built on ApiCall: login and logout, updates and installers, page
		/// dialogs, connectivity tests, a user cache and report sending.
		/// </summary>
		public class Helper
		{
			/// <summary>
			/// Signs in in three steps. First, a fresh request object is installed and the token
			/// API is called, with one more try if the first fails with an error status; if both
			/// fail, null is returned without signing in. Next, sign_in posts the credentials
			/// together with the SSL trace. On success, the profile is fetched, and its token,
			/// profile and response replace the session's values.
			/// </summary>
			public static PartsResponse Login(Account account)
			{
				// Login always starts from a new request object, so settings left on the previous
				// one do not carry over.
				CurrentRequest = new Renrano.Utility.Http.Request();
				_current.State._team_uri_base = Const.ApplicationPath.TEAM_URI_BASE;

				bool is_token_success = false;
				// The checker traces the first token call; its log is later sent with sign_in.
				var check = new SSLChecker();

				using (check.CreateSection_Trace())
				{
					try
					{
						var response = ApiCall(APIs.token);
						if (response.IsStatusOk())
						{
							var   portal = _ParsePartsResponceFromTemporary(response);
							if (null != portal)
                            {
								// The token must be stored before sign_in, because _FetchBasic
								// adds it to every non-GET request, including sign_in's POST.
								_current.State._token = portal.Contents.Token;
								is_token_success = true;
							}
						}
					}
					catch (WebHttp40xException ex)
					{
						// An error thrown without a response is logged with code -1. Exceptions
						// other than WebHttp40xException, such as WebUnAuthorizedException, are
						// not caught and leave Login.
						int status_code = ex.Responce != null ? (int)ex.Responce.StatusCode : -1;

						Logger.Default.Out("APIs.token failed. (stats code:{0})".F(status_code));
					}
				}

				if (!is_token_success)
				{
					// The second attempt resets the team base and repeats the same call without
					// the SSL trace.
					_current.State._team_uri_base = Const.ApplicationPath.TEAM_URI_BASE;
					try
					{
						var response = ApiCall(APIs.token);
						if (response.IsStatusOk())
						{
							var portal = _ParsePartsResponceFromTemporary(response);
							if (null != portal)
							{
								_current.State._token = portal.Contents.Token;
								is_token_success = true;
							}
						}
					}
					catch (WebHttp40xException ex)
					{
						int status_code = ex.Responce != null ? (int)ex.Responce.StatusCode : -1;

						Logger.Default.Out("APIs.token(secondary) failed. (stats code:{0})".F(status_code));
					}
				}

				if (!is_token_success)
				{
					return null;
				}

				using (new MeasureProcessingTime("Login"))
				{
					var response = ApiCall(APIs.sign_in, account.ID, account.Password, check.SSLLog);
					if (response.IsStatusOk())
					{
						// The renrano-token header, when present, is passed to the Soap account
						// API.
						var session = response.Headers["renrano-token"];
						if (session != null)
						{
							global::Renrano.Soap.Account.API.SetRenranoToken(session);
						}
						// The password is dropped from the account once sign-in succeeds. The
						// authenticated flag is set before the profile call because that call uses
						// the login-checked fetch.
						account.Password = null;
						_current.State._is_authenticated = true;
						_current.State._account = account;

						var parts_packages = ApiCall(APIs.profile);
						PartsResponse portal = _ParsePartsResponceFromTemporary(parts_packages);
						// If the profile cannot be parsed, null is returned, but the session stays
						// marked authenticated with the account stored.
						if (null != portal)
						{
							_current.State._token = portal.Contents.Token;
							_current.State._profile = portal.Contents.Profile;
							_current.State._login_response = portal;

							return portal;
						}
					}
				}

				return null;
			}

			/// <summary>
			/// Guest accounts and sessions with a QLic set return without doing anything. Otherwise
			/// sign_out is attempted with any failure ignored, the flag is cleared, and the whole
			/// holder is replaced by a fresh session. Only _current is replaced; the cached second
			/// and third sessions keep their state.
			/// </summary>
			public static void Logout()
			{
				if (Account == Account.Guest)
					return;

				if (QLic != null)
					return;

				using (new MeasureProcessingTime("Login"))
                {
					try
					{
						ApiCall(APIs.sign_out);
					}
                    catch
                    {

                    }
				}
				_current.State._is_authenticated = false;

				_current = new StateCondition<Rest>(new Rest());
			}

			/// <summary>
			/// Any failure, including unauthorized and error-status exceptions, is logged and
			/// turned into null.
			/// </summary>
			public static PartsResponse GetUpdaters()
			{
				try
				{
					var response = ApiCall(PartsResAPIs.update);

					return response;
				}
				catch (Exception ex)
				{
					Logger.Default.Out(ex.ToString());
					Logger.Default.Out("continues..");
				}
				return null;
			}

			/// <summary>
			/// Sorts the version list in descending order and sends its first entry as the version
			/// to check. An empty list or any exception gives null.
			/// </summary>
			public static PartsResponse CheckNewUpdater()
			{
				try
				{
					var versions = Const.AppVerInfo.VersionList;
					if (versions.Count == 0)
						return null;

					versions.Sort((a, b) => b.CompareTo(a));
					string appversion = versions[0];

					return ApiCall(PartsResAPIs.update_check, appversion);
				}
				catch (Exception)
				{
				}
				return null;
			}

			/// <summary>
			/// Downloads the installer for the product's name into a per-product temp folder and
			/// starts it. A null product or an empty name does nothing. An incomplete download
			/// throws CancelException, and a response that leaves no file on disk throws an
			/// Exception.
			/// </summary>
			public static void ChangeVersionByInstaller(Product product)
			{
				if (product == null || product.Name.IsEmpty())
				{
					return;
				}

				string folder = string.Empty, download = string.Empty;
				using (var fd = _current.State._request.CreateFileDownloader())
                {
					fd.Navigate = Renrano_.Message(LM.Message.Mes_DownloadRenranoInstaller, product.Name);
					// Example: a product named X is saved under the temp path's
					// Renrano\installer\X, with the name sanitized for the file system.
					fd.SaveBaseDirectory = Renrano.Utility.IO.Path.Combine(System.IO.Path.GetTempPath(), "Renrano", "installer", Renrano.Utility.IO.Path.SanitizeFileName(product.Name));
					fd.SaveOverride = false;
					fd.UseSubThread = true;

					const long mega = 1024 * 1024;
					// 80 * 1024 * 1024 = 83,886,080 bytes.
					fd.ContentLength_byChunked = 80 * mega;

					fd.AllowAutoRedirect = true;

					fd.GET("{0}/api/v2/update/{1}".F(_current.State._team_uri_base, product.Name));

					if (false == fd.IsCompleted)
                    {
						// CancelException is Cancellation.
						throw new CancelException("download file not complated.");
					}

					download = fd.FileName;
					// FilePath holds the full path of the saved file, so folder is tested with
					// File.Exists below. FileName is the bare name used to choose the msiexec
					// arguments.
					folder = fd.FilePath;
                }

				if (System.IO.File.Exists(folder))
				{
					// An .exe is started with -passive, and nothing else is done.
					if (System.IO.Path.GetExtension(folder) == ".exe")
					{
						System.Diagnostics.Process.Start(folder, "-passive");
						return;
					}

					string msilog = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(folder), "update.log");

					System.Diagnostics.Process proc = new System.Diagnostics.Process();
					proc.StartInfo.FileName = "msiexec";
					// A file whose name starts with minor, in any case, is reinstalled over the
					// existing install. Any other package is installed with a verbose log written
					// to update.log beside the file.
					if (download.StartsWith("minor", StringComparison.CurrentCultureIgnoreCase))
						proc.StartInfo.Arguments = string.Format("/i \"{0}\" REINSTALL=ALL REINSTALLMODE=vomus", folder);
					else
						proc.StartInfo.Arguments = string.Format("/i \"{0}\" /l*v \"{1}\"", folder, msilog);
					proc.Start();
					return;
				}
				throw new Exception("Invalid Response (ChangeVersionByInstaller)");
			}

			/// <summary>
			/// Requests the page for a timing such as start or update, with redirects allowed for
			/// this call, and wraps the answer as an HtmlHelper. No response, 204 No Content or
			/// HTML that cannot be created all give null, and any exception is logged and also
			/// gives null. The helper is bound to the session request, the response URI and the
			/// query that was sent.
			/// </summary>
			private static HtmlHelper __Html(string timing) // start/finish/update
			{
				var l = Logger.Default;
				l.TraceFunctionEntry();

				try
				{
					using (_current.State._request.AllowAutoRedirect.CreateSection_Change(true))
					{
						var p = new Parameter();
						p.Add("timing", timing);

						// The Parameter is the first argument, so _Fetch(APIs) uses it directly
						// and timing goes out as a query parameter.
						var http_res = ApiCall(APIs.page, p);
						if (http_res == null)
                        {
							l.TraceFunctionExit();
							return null;
						}
						if (http_res.StatusCode == HttpStatusCode.NoContent)
						{
							l.TraceFunctionExit();
							return null;
						}

						var html = HtmlHelper.Create(http_res.ResponseBinary);
						if (html == null)
						{
							l.TraceFunctionExit();
							return null;
						}
						html.Request = _current.State._request;
						html.ResponseUri = http_res.ResponseUri;
						html.ResponseParameter = p.Query;

						l.TraceFunctionExit();
						return html;
					}
				}
				catch (Exception ex)
				{
					l.Out("{0}", ex.ToString());
					l.Out("continues..");
				}
				l.TraceFunctionExit();
				return null;
			}
			public static HtmlHelper EnqueteSplash()
			{
                return null;
            }
			/// <summary>
			/// Shows the start page modally when it produced a Window; the HtmlHelper is disposed
			/// afterwards.
			/// </summary>
			public static void EnqueteStartup()
			{
				using (var html = __Html("start"))
				{
					if (html != null)
					{
						var win = html.Root as Window;
						if (win != null)
						{
							Logger.Default.Out("Rest#Helper#EnqueteStartup -> ShowDialogEx");
							win.ShowDialogEx();
							Logger.Default.Out("Rest#Helper#EnqueteStartup -> ShowDialogEx @end");
						}
					}
				}
			}
			public static void EnqueteFinish()
			{
			}
			/// <summary>
			/// Returns the dialog result, or null when no page or no Window was produced.
			/// </summary>
			public static bool? EnqueteUpdate()
			{
				bool? result = null;
				using (var html = __Html("update"))
				{
					if (html != null)
					{
						var win = html.Root as Window;
						if (win != null)
						{
							Logger.Default.Out("Rest#Helper#EnqueteUpdate -> ShowDialogEx");
							result = win.ShowDialogEx();
							Logger.Default.Out("Rest#Helper#EnqueteUpdate -> ShowDialogEx @end");
						}
					}
				}
				return result;
			}

			/// <summary>
			/// Runs the connectivity test on a separate request object through the given proxy with
			/// a 4000 ms timeout, leaving the session's request untouched.
			/// </summary>
			public static void ApiConnectivityTest(IWebProxy proxy)
			{
				Renrano.Utility.Http.Request request = new Renrano.Utility.Http.Request();

				using (request.Timeout.CreateSection_Change(4000))
				{
#pragma warning disable CS0618 // Type or member is obsolete
					using (request.CustomProxy.CreateSection_Change(proxy))
#pragma warning restore CS0618 // Type or member is obsolete
					using (request.UseCustomProxy.CreateSection_Change(true))
					{
						_TestRequestApi(request);
						return;
					}
				}
			}

			public static void ApiConnectivityTest()
			{
#pragma warning disable CS0618 // Type or member is obsolete
				Renrano.Utility.Http.Request request = new Renrano.Utility.Http.Request();
#pragma warning restore CS0618 // Type or member is obsolete

				using (request.Timeout.CreateSection_Change(4000))
				{
					_TestRequestApi(request);
				}
			}

			/// <summary>
			/// Calls the test endpoint with GET, POST, PUT and DELETE in that order and throws on
			/// the first null response or non-OK status. The dictionary goes in the argument
			/// position the fetch helpers use for query parameters, and its method entry names the
			/// call being made.
			/// </summary>
			private static void _TestRequestApi(Renrano.Utility.Http.Request request)
			{
				var uri = "{0}/api/v1/tools/test".F(Const.ApplicationPath.TEAM_URI_BASE);

				var header = new Dictionary<string, object>();

				// Holding right Shift first runs a diagnostic GET with SSL tracing. It copies the
				// method, URI, status, headers, body and SSL log, or the exception, to the
				// clipboard. The normal sequence runs afterwards either way.
				if (System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.RightShift))
				{
					header["method"] = "SimpleGet";
					try
					{
						var check = new SSLChecker();
						using (check.CreateSection_Trace())
						{
							var result901 = request.SimpleGet(uri, header);
							if (result901 == null)
								throw new Exception("Invalid Response ({0} method.)".F(header["method"]));

							var tring = new StringBuilder();
							tring.AppendLine("{0} {1}".F(result901.Method, result901.ResponseUri));
							tring.AppendLine("status code: {0}({1})".F(result901.StatusCode, (int)result901.StatusCode));
							tring.AppendLine();
							tring.Append(result901.Headers.ToStringOrEmpty());
							tring.AppendLine();
							tring.AppendLine(result901.ResponseString);
							tring.AppendLine();
							tring.AppendLine(check.SSLLog);

							new WrapperClipBoard().SetText(tring.ToStringOrEmpty());
							MessageDialog.Show("copy to clipboard.");

							if (!result901.IsStatusOk())
								throw new Exception("Invalid StatusCode={0} ({1} method.)".F(result901.StatusCode, header["method"]));
						}
					}
					catch (Exception ex)
					{
						new WrapperClipBoard().SetText(ex.ToStringOrEmpty());
						MessageDialog.Show("copy to clipboard.");
					}
				}

				header["method"] = "SimpleGet";
				var result1 = request.SimpleGet(uri, header);
				if (result1 == null)
					throw new Exception("Invalid Response ({0} method.)".F(header["method"]));
				if (!result1.IsStatusOk())
					throw new Exception("Invalid StatusCode={0} ({1} method.)".F(result1.StatusCode, header["method"]));

				header["method"] = "BinaryPost";
				var result2 = request.BinaryPost(uri, header);
				if (result2 == null)
					throw new Exception("Invalid Response ({0} method.)".F(header["method"]));
				if (!result2.IsStatusOk())
					throw new Exception("Invalid StatusCode={0} ({1} method.)".F(result2.StatusCode, header["method"]));

				header["method"] = "BinaryPut";
				var result3 = request.BinaryPut(uri, header);
				if (result3 == null)
					throw new Exception("Invalid Response ({0} method.)".F(header["method"]));
				if (!result3.IsStatusOk())
					throw new Exception("Invalid StatusCode={0} ({1} method.)".F(result3.StatusCode, header["method"]));

				header["method"] = "SimpleDelete";
				var result4 = request.SimpleDelete(uri, header);
				if (result4 == null)
					throw new Exception("Invalid Response ({0} method.)".F(header["method"]));
				if (!result4.IsStatusOk())
					throw new Exception("Invalid StatusCode={0} ({1} method.)".F(result4.StatusCode, header["method"]));

			}

			public static Renrano.Utility.Http.Request GetRequest()
			{
				return _current.State._request;
			}

			/// <summary>
			/// Opens a cache for GetUsers until the returned section is disposed. When a cache is
			/// already open it returns null, and a using over null does nothing, so only the
			/// outermost section clears the cache.
			/// </summary>
			public static IDisposable CreateSection_Cached()
			{
				if (__cached != null)
				{
					return null;
				}

				__cached = new Dictionary<string, object>();

				return new CallbackSection(() =>
				{
					__cached.SafeDispose();
					__cached = null;
				});
			}

			/// <summary>
			/// Returns the cached list instance when a cache section is open and holds one.
			/// Otherwise it calls the users API and collects the User entries. A null response
			/// returns an empty list without caching it. Callers share the cached List, so changing
			/// it changes later results within the same section.
			/// </summary>
			public static IEnumerable<User> GetUsers()
			{
				const string cache_key = "public static IEnumerable<Renrano.Data.Web.User> GetUsers()";

				if (__cached != null)
                {
					if (__cached.ContainsKey(cache_key))
                    {
						return (List<User>)__cached[cache_key];
					}
                }

				List<User> result = new List<User>();
				{
					var r = ApiCall(PartsResAPIs.users);
					if (r == null)
						return result;
					foreach (User one in r.EachContents().OfType<User>())
					{
						result.Add(one);
					}
				}

				if (__cached != null)
				{
					__cached[cache_key] = result;
				}
				return result;
            }

			static Dictionary<string, object> __cached;



			/// <summary>
			/// Logs the exception and system details, then asks the user through the exception
			/// dialog. Only when the dialog returns true is a bug report sent, with user, OS,
			/// message and, if present, the system log. Every failure inside is logged and
			/// swallowed.
			/// </summary>
			public static void SendErrorReport(Exception ex)
            {
                try
                {
					Logger.Default.Out(string.Format("\r\n==========\r\n{0}\r\n\r\n{1}", "Exception_#SendError ", ex.ToString()));

					string SystemHardStatsu = null;
					string SystemPrivateMemoryInfo = null;
					string os = null;
					try
					{
						SystemHardStatsu = Renrano.Utility.SystemInfo.GetSystemInfo();
						SystemPrivateMemoryInfo = Renrano.Utility.SystemInfo.GetPrivateMemoryInfo();
						os = System.Environment.OSVersion.ToString();
					}
					catch (Exception ex0)
                    {
						// If gathering system info fails, the error message is logged in its place
						// and the OS value stays null.
						SystemHardStatsu = ex0.Message;
                    }

					string message = null;
					string user = null;
					message = ex.Message;
					user = ApplicationPath.CurrentUserID;

					Logger.Default.Out(string.Format("\r\n==========\r\n[SystemInfo]\r\n{0}\r\n[PrivateMemoryInfo]\r\n{1}\r\nloginUser:{2}",
						SystemHardStatsu, SystemPrivateMemoryInfo, user));

					using (var window = new ExceptionMessageDialog(ex))
					{
						if (window.ShowDialog().GetValueOrDefault())
						{
							var parameter = new Parameter();
							parameter.Add("user", user);
							parameter.Add("os", os);
							parameter.Add("message", message);

							var log_path = ApplicationPath.GetProcessCurrentPath("system.log");

							// Flushed first so the uploaded log includes the lines written above.
							Logger.Default.Flush();
							// The report is sent through a TemporaryFile for the log path. When
							// that file does not exist, the report goes without logFile.
							using (var log_temp = new TemporaryFile(log_path, true))
							{
								if (log_temp.GetFileInfo().Exists)
								{
									using (var log_stream = log_temp.CreateStreamReader())
									{
										parameter.Add("logFile", log_stream);
										ApiCall(APIs.bug_report, parameter);
									}
								}
                                else
                                {
									ApiCall(APIs.bug_report, parameter);
								}
							}

							MessageDialog.Show(Renrano_.Message(LM.Message.Mes_ThankYouForReporting), MessageDialog.CaptionType.Notice, MessageBoxButton.OK);
						}
					}
				}
                catch (Exception ex2)
                {
					Logger.Default.Out(string.Format("\r\n==========\r\n{0}\r\n\r\n{1}", "Exception_#SendError @exception", ex2.ToString()));
				}
			}

			/// <summary>
			/// Sends a maintenance report and then thanks the user. The report carries identity,
			/// version and edition fields, the QLic attributes when a QLic is set, and a copy of
			/// the system log. Failures are logged and swallowed.
			/// </summary>
			public static void SendSupportReport(string mail_subject = null)
			{
                try
                {
					var parameter = new Parameter();
					parameter.Add("headers[userid]", ApplicationPath.CurrentUserID);
					parameter.Add("headers[signature]", ApplicationPath.CurrentUserSignature);
					parameter.Add("headers[os]", ApplicationPath.CurrentProcessorArchitecture);
					parameter.Add("headers[version]", ApplicationPath.CurrentApplicationVersion);
					parameter.Add("headers[qsign]", ApplicationPath.CurrentSign);
					parameter.Add("headers[team-edition]", ApplicationPath.CurrentTeamEdition);
					parameter.Add("headers[program-edition]", ApplicationPath.CurrentProgramEdition);
					parameter.Add("headers[program-run]", ApplicationPath.CurrentProgramRun);
					parameter.Add("headers[standalone]", QLic != null);

					if (QLic != null)
                    {
						foreach (var one in QLic.Attributes)
                        {
							// Each attribute is sent under its own key; for example, attribute k
							// goes as headers[s.k].
							parameter.Add("headers[s.{0}]".F(one.Key), one.Value);
						}
                    }

					// The log is flushed and then copied to a new temporary file; that copy is
					// uploaded and deleted once the call returns.
					Logger.Default.Flush();
					var subject =  mail_subject ?? "Log by Renrano";

					var temp_path = ApplicationPath.GetProcessCurrentPath("system.log");

					var cat_temp_path = ApplicationPath.GetTemporaryFile(".log.txt");
					System.IO.File.Copy(temp_path, cat_temp_path, true);
					
					var tempFileInfo = new FileInfo(cat_temp_path);
					// Order matters: maintenance_report reads the Parameter first, the FileInfo
					// second and the subject third.
					ApiCall(APIs.maintenance_report, parameter, tempFileInfo, subject);
					
					tempFileInfo.Delete();

					MessageDialog.Show(Renrano_.Message(LM.Message.Mes_ThankYouForReporting), MessageDialog.CaptionType.Notice, MessageBoxButton.OK);
				}
                catch (Exception ex2)
                {
					Logger.Default.Out(string.Format("\r\n==========\r\n{0}\r\n\r\n{1}", "Exception_#SendError @exception", ex2.ToString()));
				}
			}

		}


	}
}
