/*
 * Extension methods that fill DigiKey SOAP header objects from process-wide static state, keep an
 * OAuth access token current, and copy and compare keyword search requests. Security.setup calls
 * EnsureToken, which runs RefreshToken synchronously on the WPF UI dispatcher. RefreshToken first
 * tries TryReceiveToken and falls back to RequestToken. Both broadcast a _digikey_auth object
 * through the Messenger and store whatever receivers wrote into it in the static token fields,
 * which setup then copies into the header. The SafeClone methods build new request, sort and
 * filter objects, but the new Filters and KeywordSearchRequest reuse the source's List instances.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using System.Windows.Threading;
using Renrano.Soap.DigiKey;
using Renrano.Soap.DigiKey.DkApiSolutionsv3;
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using static Renrano.Soap.Extension._digikey_ext;

namespace Renrano.Soap.Extension
{
	public static class _digikey_ext
	{
		/// <summary>
		/// Re-reads the locale from the running application on each call, so a changed setting
		/// reaches the next request header. Otherwise the last loaded values or the startup
		/// defaults are used.
		/// </summary>
		public static Locale setup(this Locale self)
		{
			_digikey_ext.LoadLocale();
			self.Language = _digikey_ext.s_language;
			self.Country = _digikey_ext.s_country;
			self.Currency = _digikey_ext.s_currency;
			return self;
		}

		/// <summary>
		/// Passing force_reflesh as true skips the cached-token path and always asks the receivers
		/// for a token again.
		/// </summary>
		public static Security setup(this Security self, bool force_reflesh = false)
		{
			object obj = _digikey_ext.s_lock;
			// Fields and token state are shared statics, so all Security instances read them
			// under one lock. AccessToken is copied after EnsureToken runs, so a token
			// refreshed here reaches this call.
			lock (obj)
			{
				self.PartnerID = _digikey_ext.s_partnerId;
			}
			_digikey_ext.EnsureToken(self, force_reflesh);
			lock (obj)
			{
				self.ClientID = _digikey_ext.s_clientId;
				self.AccessToken = _digikey_ext.s_accessToken;
			}
			return self;
		}

		/// <summary>
		/// Without a WPF Application no token work happens, and setup still copies whatever token
		/// is cached. Dispatcher.Invoke blocks until RefreshToken finishes, so the static fields
		/// are updated before setup reads them.
		/// </summary>
		private static void EnsureToken(this Security self, bool force)
		{
			Application application = Application.Current;
			if (application == null)
			{
				return;
			}
			// The forced path passes allow_refleash as false, so TryReceiveToken is skipped and
			// RequestToken runs directly.
			if (force)
			{
				application.Dispatcher.Invoke(new Action<Security, bool, bool>(_digikey_ext.RefreshToken), new object[]
				{
					self,
					false,
					true
				});
				return;
			}
			// A token is due when none is held or 29 minutes have passed since s_refreshedAt. For
			// example, refreshed at 10:00, it is renewed on the first call after 10:29. After an
			// empty reply s_refreshedAt is the default DateTime, so the next call is always due.
			if (_digikey_ext.s_accessToken == null || _digikey_ext.s_refreshedAt.Add(_digikey_ext.s_tokenRefreshInterval) < DateTime.UtcNow)
			{
				application.Dispatcher.Invoke(new Action<Security, bool, bool>(_digikey_ext.RefreshToken), new object[]
				{
					self,
					true,
					true
				});
			}
		}

		/// <summary>
		/// Exceptions are handled only when their inner exception is a WebHttp40xException. A 400
		/// shows a message and opens the page. A 403 asks a Yes/No question and opens the page only
		/// on Yes. Other status codes and any other exception are swallowed, which leaves the token
		/// null.
		/// </summary>
		private static void RefreshToken(Security self, bool allow_refleash, bool force)
		{
			try
			{
				if (allow_refleash && self.TryReceiveToken())
				{
					return;
				}
				if (force)
				{
					self.RequestToken();
				}
			}
			catch (Exception ex)
			{
				WebHttp40xException ex2 = ex.InnerException as WebHttp40xException;
				if (ex2 != null)
				{
					HttpStatusCode statusCode = ex2.StatusCode;
					if (statusCode != HttpStatusCode.BadRequest)
					{
						if (statusCode == HttpStatusCode.Forbidden)
						{
							KeyValuePair<string, string> keyValuePair = new KeyValuePair<string, string>(Renrano_.Message(5069), Renrano_.Message(5070));
							if (MessageDialog.Show(Renrano_.Message(5111), MessageDialog.CaptionType.Question, MessageBoxButton.YesNo, null, keyValuePair) == MessageBoxResult.Yes)
							{
								global::Renrano.Utility.IO.Process.Start(string.Format("{0}/6", ApplicationPath.TEAM_URI_BASE), null);
							}
						}
					}
					else
					{
						MessageDialog.Show(Renrano_.Message(5119), MessageDialog.CaptionType.None, MessageBoxButton.OK, null, new KeyValuePair<string, string>(Renrano_.Message(5069), Renrano_.Message(5070)));
						global::Renrano.Utility.IO.Process.Start(string.Format("{0}/6", ApplicationPath.TEAM_URI_BASE), null);
					}
				}
			}
		}

		/// <summary>
		/// The reply is read right after Send returns, so a token exists only if a receiver fills
		/// the object during the send. The token is cleared first, so a false result leaves no
		/// token.
		/// </summary>
		private static bool TryReceiveToken(this Security self)
		{
			_digikey_auth digikey_auth = new _digikey_auth();
			_digikey_ext.s_accessToken = null;
			Messenger.Default.Send<GenericMessage<_digikey_auth>>(new GenericMessage<_digikey_auth>(self, "digikey-oauth2-authenticated", digikey_auth));
			if (digikey_auth.AccessToken.IsEmpty())
			{
				_digikey_ext.s_refreshedAt = default(DateTime);
				return false;
			}
			// An expired token is rejected without resetting s_refreshedAt. The caller then falls
			// through to RequestToken when force is true.
			if (digikey_auth.Expired)
			{
				return false;
			}
			_digikey_ext.s_clientId = digikey_auth.Key;
			_digikey_ext.s_accessToken = digikey_auth.AccessToken;
			_digikey_ext.s_authenticatedAt = (_digikey_ext.s_refreshedAt = DateTime.UtcNow);
			return true;
		}

		/// <summary>
		/// Same exchange as TryReceiveToken but without the Expired check, so any non-empty token
		/// is accepted.
		/// </summary>
		private static bool RequestToken(this Security self)
		{
			_digikey_auth digikey_auth = new _digikey_auth();
			_digikey_ext.s_accessToken = null;
			Messenger.Default.Send<GenericMessage<_digikey_auth>>(new GenericMessage<_digikey_auth>(self, "digikey-oauth2-authenticated", digikey_auth));
			if (digikey_auth.AccessToken.IsEmpty())
			{
				_digikey_ext.s_refreshedAt = default(DateTime);
				return false;
			}
			_digikey_ext.s_clientId = digikey_auth.Key;
			_digikey_ext.s_accessToken = digikey_auth.AccessToken;
			_digikey_ext.s_authenticatedAt = (_digikey_ext.s_refreshedAt = DateTime.UtcNow);
			return true;
		}

		/// <summary>
		/// The clone gets its own Sort and Filters objects, while Keywords, CacheTag and the
		/// SearchOptions list are the same references as in the source.
		/// </summary>
		public static KeywordSearchRequest SafeClone(this KeywordSearchRequest self)
		{
			if (self == null)
			{
				return null;
			}
			KeywordSearchRequest keywordSearchRequest = new KeywordSearchRequest();
			keywordSearchRequest.CacheTag = self.CacheTag;
			if (self.SearchOptions != null)
			{
				keywordSearchRequest.SearchOptions = self.SearchOptions;
			}
			keywordSearchRequest.Keywords = self.Keywords;
			keywordSearchRequest.Sort = self.Sort.SafeClone();
			keywordSearchRequest.RequestedQuantity = self.RequestedQuantity;
			keywordSearchRequest.RecordCount = self.RecordCount;
			keywordSearchRequest.Filters = self.Filters.SafeClone();
			keywordSearchRequest.RecordStartPosition = self.RecordStartPosition;
			return keywordSearchRequest;
		}

		public static SortParameters SafeClone(this SortParameters self)
		{
			if (self == null)
			{
				return null;
			}
			return new SortParameters
			{
				SortOption = self.SortOption,
				Direction = self.Direction,
				SortParameterId = self.SortParameterId
			};
		}

		public static ParametricFilter SafeClone(this ParametricFilter self)
		{
			if (self == null)
			{
				return null;
			}
			return new ParametricFilter
			{
				ParameterId = self.ParameterId,
				ValueId = self.ValueId
			};
		}

		/// <summary>
		/// Each list is assigned by reference when present. A null source list leaves the new
		/// Filters with its constructor default.
		/// </summary>
		public static Filters SafeClone(this Filters self)
		{
			if (self == null)
			{
				return null;
			}
			Filters filters = new Filters();
			List<int> taxonomyIds = self.TaxonomyIds;
			if (taxonomyIds != null)
			{
				filters.TaxonomyIds = taxonomyIds;
			}
			if (self.ManufacturerIds != null)
			{
				filters.ManufacturerIds = self.ManufacturerIds;
			}
			if (self.ParametricFilters != null)
			{
				filters.ParametricFilters = self.ParametricFilters;
			}
			return filters;
		}

		/// <summary>
		/// Two requests match on equal Keywords and RecordCount. Sort, RequestedQuantity,
		/// RecordStartPosition and CacheTag are never compared, and null on either side gives
		/// false.
		/// </summary>
		public static bool EqualsInput(this KeywordSearchRequest a, KeywordSearchRequest b, bool strict_filter = false)
		{
			if (a == null || b == null)
			{
				return false;
			}
			bool flag = a.Keywords != b.Keywords;
			if (!flag)
			{
				bool flag2 = a.RecordCount != b.RecordCount;
				if (!flag2)
				{
					// Under strict_filter, lists are compared in order and a null list equals an
					// empty one. The count check lets SequenceEqual run only on equal lengths.
					if (strict_filter)
					{
						List<string> list = _digikey_ext.OrEmpty<string>(a.SearchOptions);
						if (list.Count != _digikey_ext.OrEmpty<string>(b.SearchOptions).Count)
						{
							return false;
						}
						if (!list.SequenceEqual(_digikey_ext.OrEmpty<string>(b.SearchOptions)))
						{
							return false;
						}
						// Filters are compared only when both requests have them. If one side is
						// null, the filter check is skipped and the method can still return true.
						if (a.Filters != null && b.Filters != null)
						{
							List<int> list2 = _digikey_ext.OrEmpty<int>(a.Filters.TaxonomyIds);
							if (list2.Count != _digikey_ext.OrEmpty<int>(b.Filters.TaxonomyIds).Count)
							{
								return false;
							}
							if (!list2.SequenceEqual(_digikey_ext.OrEmpty<int>(b.Filters.TaxonomyIds)))
							{
								return false;
							}
							List<int> list3 = _digikey_ext.OrEmpty<int>(a.Filters.ManufacturerIds);
							if (list3.Count != _digikey_ext.OrEmpty<int>(b.Filters.ManufacturerIds).Count)
							{
								return false;
							}
							if (!list3.SequenceEqual(_digikey_ext.OrEmpty<int>(b.Filters.ManufacturerIds)))
							{
								return false;
							}
							List<ParametricFilter> list4 = _digikey_ext.OrEmpty<ParametricFilter>(a.Filters.ParametricFilters);
							List<ParametricFilter> list5 = _digikey_ext.OrEmpty<ParametricFilter>(b.Filters.ParametricFilters);
							if (list4.Count != list5.Count)
							{
								return false;
							}
							// Parametric filters must pair up by position. For example,
							// [(1,5),(2,7)] and [(2,7),(1,5)] differ at index 0 and return false.
							int num = 0;
							while (num < list4.Count)
							{
								if (list4[num].ParameterId != list5[num].ParameterId)
								{
									return false;
								}
								if (list4[num].ValueId != list5[num].ValueId)
								{
									return false;
								}
								num++;
							}
						}
					}
					return true;
				}
			}
			return false;
		}

		private static void LoadLocale()
		{
			IRenranoApplication renranoApplication = Application.Current as IRenranoApplication;
			if (renranoApplication == null)
			{
				return;
			}
			string site;
			// The site value is read but not used. Without an IRenranoApplication the startup
			// defaults stay in place.
			renranoApplication.GetDigikeyLocal(out _digikey_ext.s_language, out _digikey_ext.s_country, out _digikey_ext.s_currency, out site);
		}

		/// <summary>
		/// Lets the comparisons treat a missing list as empty without null checks.
		/// </summary>
		private static List<T0> OrEmpty<T0>(List<T0> a)
		{
			return a ?? new List<T0>();
		}

		/// <summary>
		/// Returns the same instance, so the extension data is shared rather than copied.
		/// </summary>
		public static ExtensionDataObject SafeClone(this ExtensionDataObject self)
		{
			return self;
		}

		private static string s_country = Renrano_.Message(6278);

		private static string s_language = Renrano_.Message(6274);

		private static string s_currency = Renrano_.Message(6251);

		private static string s_partnerId = "digi-key";

		/// <summary>
		/// Guards the header-field copies in Security.setup.
		/// </summary>
		private static object s_lock = new object();

		/// <summary>
		/// Age after which EnsureToken treats the cached token as due for renewal.
		/// </summary>
		private static readonly TimeSpan s_tokenRefreshInterval = TimeSpan.FromMinutes(29.0);

		private static readonly TimeSpan s_tokenMargin = TimeSpan.FromMinutes(7.0);

		private static string s_clientId = null;

		private static string s_accessToken = null;

		private static DateTime s_authenticatedAt = default(DateTime);

		private static DateTime s_refreshedAt = default(DateTime);
	}
}
