/*
 * Wraps three DigiKey product API calls (keyword search, product details and categories) in static
 * methods that return a deserialized response object, or null on most failures. Each public method
 * calls _api_request, which builds the URL, sets the locale, client-id and bearer-token headers,
 * sends the request and parses the JSON body into that call's response type. When a WebException
 * carries an HTTP response, the public methods look at its status. A 429 becomes a per-minute or
 * per-day rate-limit exception, and a 401 runs the DigiKey setup on the security object and
 * retries once if an access token is then present.
 */
using System;
using System.Linq;
using System.Net;
using System.IO;
using System.Text;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Soap.Extension;
using String_ = Renrano.Utility.Extension.String_;
using HttpUtility = System.Web.HttpUtility;

namespace Renrano.Soap.DigiKey.DkApiSolutionsv3
{
	public class ServiceClient
	{
		/// <summary>
		/// Selects the URL, the HTTP method and the type the JSON body is deserialized into.
		/// </summary>
		private enum DkApiSolutionsApiType
		{
			KeywordSearch,
			ProductDetails,
			Categories
		}
		
		/// <summary>
		/// The request object is serialized with Utf8Json and sent as a POST body. Rate-limit
		/// exceptions escape to the caller, while every other failure yields null.
		/// </summary>
		public static KeywordSearchResponse Search_KeywordSearch(ref Security security, ref Locale local, KeywordSearchRequest search_input)
		{
			string input_text = Utf8Json.JsonSerializer.ToJsonString(search_input);
			try {
				return _api_request(DkApiSolutionsApiType.KeywordSearch, security, local, input_text) as KeywordSearchResponse;
			} catch (System.Net.WebException e) {
				if (e.Response is System.Net.HttpWebResponse httpWebResponse) {
					switch (httpWebResponse.StatusCode) {
						case HttpStatusCode.BadRequest:
							break;
						// Header names are checked in order, and the first one containing either
						// substring decides which exception is thrown. The match is a
						// case-sensitive substring test, and a 429 carrying neither header falls
						// through to return null.
						case (HttpStatusCode)429: {
							foreach (string key in httpWebResponse.Headers.AllKeys)
							{
								if (key.Contains("X-RateLimit-Limit-Minute")) {
									throw new Renrano.Utility.WebTooManyRequestsPerMinuteException();
								} else if (key.Contains("X-RateLimit-Limit-Day")) {
									throw new Renrano.Utility.WebTooManyRequestsPerDayException();
								}
							}
							break;
						}
						case HttpStatusCode.Unauthorized:{
							// The retry runs only once: a second 401, or any other error from the
							// retry, is swallowed by the empty catch and the method returns null.
							try {
								Soap.Extension._digikey_ext.setup(security);
								if (String_.IsEmpty(security.AccessToken)) {
									return null;
								}
								return _api_request(DkApiSolutionsApiType.KeywordSearch, security, local, input_text) as KeywordSearchResponse;
							} catch {
							}
							break;
						}
						default:
							break;
					}
				}
			} catch {
			}
			return null;
		}
		/// <summary>
		/// search_input is a product number that ends up URL-encoded inside the request path, not
		/// sent as a body.
		/// </summary>
		public static ProductDetails Search_ProductDetails(ref Security security, ref Locale local, string search_input)
		{
			try {
				return _api_request(DkApiSolutionsApiType.ProductDetails, security, local, search_input) as ProductDetails;
			} catch (System.Net.WebException e) {
				if (e.Response is System.Net.HttpWebResponse httpWebResponse) {
					switch (httpWebResponse.StatusCode) {
						case HttpStatusCode.BadRequest:
							break;
						case (HttpStatusCode)429: {
							foreach (string key in httpWebResponse.Headers.AllKeys)
							{
								if (key.Contains("X-RateLimit-Limit-Minute")) {
									throw new Renrano.Utility.WebTooManyRequestsPerMinuteException();
								} else if (key.Contains("X-RateLimit-Limit-Day")) {
									throw new Renrano.Utility.WebTooManyRequestsPerDayException();
								}
							}
							break;
						}
						case HttpStatusCode.Unauthorized:{
							try {
								Soap.Extension._digikey_ext.setup(security);
								if (String_.IsEmpty(security.AccessToken)) {
									return null;
								}
								return _api_request(DkApiSolutionsApiType.ProductDetails, security, local, search_input) as ProductDetails;
							} catch {
							}
							break;
						}
						default:
							break;
					}
				}
			} catch {
			}
			return null;
		}
		/// <summary>
		/// Takes no input, so null goes to _api_request and no body is written.
		/// </summary>
		public static CategoriesResponse Search_Categories(ref Security security, ref Locale local)
		{
			try {
				return _api_request(DkApiSolutionsApiType.Categories, security, local, null) as CategoriesResponse;
			} catch (System.Net.WebException e) {
				if (e.Response is System.Net.HttpWebResponse httpWebResponse) {
					switch (httpWebResponse.StatusCode) {
						case HttpStatusCode.BadRequest:
							break;
						case (HttpStatusCode)429: {
							foreach (string key in httpWebResponse.Headers.AllKeys)
							{
								if (key.Contains("X-RateLimit-Limit-Minute")) {
									throw new Renrano.Utility.WebTooManyRequestsPerMinuteException();
								} else if (key.Contains("X-RateLimit-Limit-Day")) {
									throw new Renrano.Utility.WebTooManyRequestsPerDayException();
								}
							}
							break;
						}
						case HttpStatusCode.Unauthorized:{
							try {
								Soap.Extension._digikey_ext.setup(security);
								if (String_.IsEmpty(security.AccessToken)) {
									return null;
								}
								return _api_request(DkApiSolutionsApiType.Categories, security, local, null) as CategoriesResponse;
							} catch {
							}
							break;
						}
						default:
							break;
					}
				}
			} catch {
			}
			return null;
		}
		
		private static readonly string KeywordSearch_UrlPath = "https://api.digikey.com/products/v4/search/keyword";
		/// <summary>
		/// The {0} placeholder receives the URL-encoded product number in _api_request.
		/// </summary>
		private static readonly string ProductDetails_UrlPath = "https://api.digikey.com/products/v4/search/{0}/productdetails";
		private static readonly string Categories_UrlPath = "https://api.digikey.com/products/v4/search/categories";
				
		/// <summary>
		/// Returns object, so callers cast the result with "as" to the type matching the enum value
		/// they passed.
		/// </summary>
		private static object _api_request(DkApiSolutionsApiType type, Security security, Locale local, string input_text)
		{
			string url_path = null;
			switch (type) {
				case DkApiSolutionsApiType.KeywordSearch: 
					url_path = KeywordSearch_UrlPath;
					break;
				case DkApiSolutionsApiType.ProductDetails: 
					url_path = String_.F(ProductDetails_UrlPath, HttpUtility.UrlEncode(input_text));
					break;
				case DkApiSolutionsApiType.Categories: 
					url_path = Categories_UrlPath;
					break;
			}
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url_path);
			
			// Locale values select the site, language and currency for the response.
			request.Headers["X-DIGIKEY-Locale-Site"] = local.Country;
			request.Headers["X-DIGIKEY-Client-Id"] = security.ClientID;
			// An empty or expired token makes the server answer 401, which the public methods
			// treat as a cue to refresh and retry.
			request.Headers["Authorization"] = "Bearer " + security.AccessToken;
			request.Headers["X-DIGIKEY-Locale-Language"] = local.Language;
			request.Headers["X-DIGIKEY-Locale-Currency"] = local.Currency;

			try {
				request.Accept = "application/json";
				// Only keyword search writes a body. Categories keeps HttpWebRequest's default
				// method, which is GET.
				if (type == DkApiSolutionsApiType.KeywordSearch) {
					request.Method = "POST";
					request.ContentType = "application/json";
					byte[] data = Encoding.UTF8.GetBytes(input_text);
					// HttpWebRequest needs ContentLength set before GetRequestStream is called.
					request.ContentLength = data.Length;
					Stream newStream = request.GetRequestStream();
					newStream.Write(data, 0, data.Length);
					newStream.Close();
				} else if (type == DkApiSolutionsApiType.ProductDetails) {
					request.Method = "GET";
				}

				try {
					// GetResponse throws WebException for non-success statuses, which is how
					// callers get the HTTP status code.
					using (Stream output = request.GetResponse().GetResponseStream()) {
						using (var memoryStream = new MemoryStream()) {
							int readsize = 0;
							// The response is copied into memory in 16384-byte chunks, then
							// rewound to position 0 so the deserializer reads from the start.
							byte[] buffer = new byte[1024 * 16];
							while ((readsize = output.Read(buffer, 0, buffer.Length)) > 0) {
								memoryStream.Write(buffer, 0, readsize);
							}
							memoryStream.Seek(0, SeekOrigin.Begin);
							using (var reader = new StreamReader(memoryStream)) {
								switch (type) {
									default:
										 break;
									case DkApiSolutionsApiType.KeywordSearch:
										// Utf8Json reads the raw bytes of the memory stream, so
										// the StreamReader does no decoding here.
										return Utf8Json.JsonSerializer.Deserialize<KeywordSearchResponse>(reader.BaseStream);
									case DkApiSolutionsApiType.ProductDetails:
										return Utf8Json.JsonSerializer.Deserialize<ProductDetails>(reader.BaseStream);
									case DkApiSolutionsApiType.Categories:
										return Utf8Json.JsonSerializer.Deserialize<CategoriesResponse>(reader.BaseStream);
								}
							}
						}
					}
				} finally {
					// （接続の破棄処理）
					request.Abort();
				}
			} catch (Exception e) {
				// Logs the input and the exception, then rethrows the original so the caller's
				// WebException handler still sees the HTTP response.
				Logger.Default.Out("@@SOAP@@DigiKeyApiSolutionsWebSrvClient リクエスト時 : {0}", input_text);
				Logger.Default.Out("@@SOAP@@DigiKeyApiSolutionsWebSrvClient リクエスト時(Exception) ({0}) {1}", type,  e.ToString());
				throw;
			}
			// Reached only if type matches none of the three deserialization cases.
			return null;
		}
	}
}
