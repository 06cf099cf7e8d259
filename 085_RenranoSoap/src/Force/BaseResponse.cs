/*
 * Holds the outcome of one HTTP exchange and fills it from a cached response. The head sets the
 * status, the headers, the first Set-Cookie token and the last-modified time. The body then goes
 * to the subclass hook _read_body and, if that declines it, to the generic JSON reader. Subclasses
 * override _read_body, _from_json, _read_completed and _trap_exception to handle their own
 * payloads. Fields marked IgnoreDataMember and XmlIgnore stay out of serialized output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Renrano.Soap.Interface;
using Renrano.Soap.Utility;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Utf8jsonExtension;
using Utf8Json;

namespace Renrano.Soap.Force
{
	public abstract class BaseResponse : ISerializedAt
	{
		protected BaseResponse()
		{
		}

		[IgnoreDataMember, XmlIgnore]
		public IList<KeyValuePair<string, string>> Headers;

		/// <summary>
		/// Starts as ServiceUnavailable. _read_head replaces it with the response code, and the
		/// base _from_json then sets OK, so an empty body leaves the raw response code in place.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public HttpStatusCode StatusCode = HttpStatusCode.ServiceUnavailable;

		/// <summary>
		/// Only _trap_exception changes this, for a WebException; any other failure leaves it at
		/// Success and changes StatusCode instead.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public WebExceptionStatus ExceptionStatusCode = WebExceptionStatus.Success;

		[IgnoreDataMember, XmlIgnore]
		public DateTime LastModified = DateTime.MinValue;

		[IgnoreDataMember, XmlIgnore]
		DateTime ISerializedAt.SerializedAt { get; set; }

		[IgnoreDataMember, XmlIgnore]
		public string ErrorMessage;

		[IgnoreDataMember, XmlIgnore]
		public bool IsWebRequested { get; set; } = false;

		/// <summary>
		/// The head is read before the body, so body parsers already see StatusCode and Headers,
		/// and _read_completed runs only if both steps finish. Any exception goes to
		/// _trap_exception and is logged rather than rethrown.
		/// </summary>
		public void Read(HttpWebRequestCache cache)
		{
			if (cache == null)
			{
				// With no cache there is nothing to parse, so the response is marked unavailable.
				this.StatusCode = HttpStatusCode.ServiceUnavailable;
				return;
			}
			try
			{
				this._read_head(cache.Res);
				using (Stream stream = cache.CreateBodyStreamReader())
				{
					// A subclass claims the body by returning true; otherwise the same stream, at
					// whatever position the hook left it, is parsed as JSON.
					if (!this._read_body(stream, cache.Res.ContentType))
					{
						this._readbody_default(stream);
					}
				}
				this._read_completed();
			}
			catch (Exception ex)
			{
				this._trap_exception(ex);
				Logger.Default.Out("BaseResponse_ExceptionLog".dub(), new object[] { ex.ToString() });
			}
		}

		/// <summary>
		/// Parses only the body, into ErrorMessage; status and headers are left untouched, and a
		/// null cache is ignored.
		/// </summary>
		public void ReadErrorMessage(HttpWebRequestCache cache)
		{
			if (cache == null)
			{
				return;
			}
			try
			{
				using (Stream stream = cache.CreateBodyStreamReader())
				{
					this._readbody_errormessage(stream);
				}
			}
			catch (Exception ex)
			{
				this._trap_exception(ex);
				Logger.Default.Out("BaseResponse_ExceptionLog".dub(), new object[] { ex.ToString() });
			}
		}

		/// <summary>
		/// Unlike the cache overload, this does not catch exceptions or preset StatusCode. It
		/// returns false if either file object is null or its path is missing. Both files, the head
		/// included, go through the body parsers with an empty content type.
		/// </summary>
		public bool Read(TemporaryFile head, TemporaryFile body)
		{
			if (head == null || body == null)
			{
				return false;
			}
			if (!(File.Exists(head.Path) && File.Exists(body.Path)))
			{
				return false;
			}
			using (FileStream headStream = head.CreateStreamReader())
			{
				if (!this._read_body(headStream, string.Empty))
				{
					this._readbody_default(headStream);
				}
			}
			using (FileStream bodyStream = body.CreateStreamReader())
			{
				if (!this._read_body(bodyStream, string.Empty))
				{
					this._readbody_default(bodyStream);
				}
			}
			return true;
		}

		protected virtual void _read_head(HttpWebRequestCache.Response response)
		{
			this.StatusCode = response.StatusCode;
			this.Headers = response.Headers;
			try
			{
				// Only the first Set-Cookie header is passed to the token holder, because the loop
				// breaks after one.
				var cookies = this.Headers.Where(item => item.Key == "Set-Cookie").ToArray();
				foreach (var header in cookies)
				{
					string value = header.Value;
					RenranoTokenHolder.WriteInfomationTokenAuth(value);
					break;
				}
				// This sits inside the try, so a failure while handling cookies leaves
				// LastModified at DateTime.MinValue, and the empty catch hides that failure.
				this.LastModified = response.LastModified;
			}
			catch
			{
			}
		}

		protected virtual void _write_head(FileStream writer)
		{
			new StreamWriter(writer, Encoding.UTF8).WriteLine("");
		}

		/// <summary>
		/// The base hook declines every body, so without an override all bodies go to
		/// _readbody_default.
		/// </summary>
		protected virtual bool _read_body(Stream reader, string content_type)
		{
			return false;
		}

		protected virtual void _read_completed()
		{
		}

		protected void _readbody_default(Stream reader)
		{
			using (MemoryStream memory = new MemoryStream())
			{
				// Copies the stream into memory in 5 KB chunks, which gives the JSON parser a
				// seekable buffer and lets an empty body be detected by its length.
				byte[] buffer = new byte[1024 * 5];
				int count;
				while (0 < (count = reader.Read(buffer, 0, buffer.Length)))
				{
					memory.Write(buffer, 0, count);
				}
				memory.Seek(0, SeekOrigin.Begin);
				// For an empty body, _from_json is skipped, so StatusCode keeps the value set by
				// _read_head.
				if (!(0 < memory.Length))
				{
					return;
				}
				using (StreamReader streamReader = new StreamReader(memory))
				{
					// Deserializes from the memory stream itself; the StreamReader only ties its
					// disposal to the buffer.
					this._from_json(new Utf8JsonToken(JsonSerializer.Deserialize<dynamic>(streamReader.BaseStream)));
				}
			}
		}

		protected void _readbody_errormessage(Stream reader)
		{
			using (MemoryStream memory = new MemoryStream())
			{
				byte[] buffer = new byte[1024 * 5];
				int count;
				while (0 < (count = reader.Read(buffer, 0, buffer.Length)))
				{
					memory.Write(buffer, 0, count);
				}
				memory.Seek(0, SeekOrigin.Begin);
				if (!(0 < memory.Length))
				{
					return;
				}
				using (StreamReader streamReader = new StreamReader(memory))
				{
					Utf8JsonToken token = new Utf8JsonToken(JsonSerializer.Deserialize<dynamic>(streamReader.BaseStream));
					this._error_from_json(token);
				}
			}
		}

		/// <summary>
		/// A WebException keeps StatusCode as already read and records only the network status,
		/// while any other exception forces ServiceUnavailable.
		/// </summary>
		protected virtual void _trap_exception(Exception e)
		{
			if (e is WebException)
			{
				this.ExceptionStatusCode = ((WebException)e).Status;
				return;
			}
			this.StatusCode = HttpStatusCode.ServiceUnavailable;
		}

		protected virtual void _from_json(Utf8JsonToken body)
		{
			this.StatusCode = HttpStatusCode.OK;
		}

		protected virtual void _error_from_json(Utf8JsonToken body)
		{
			// Takes the message field of the error JSON, with an empty string passed to OrDefault
			// as the fallback.
			this.ErrorMessage = body.In("message").OrDefault<string>("");
		}
	}
}
