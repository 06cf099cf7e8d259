/*
 * Wraps an HTTP response, built from a WebResponse, a WebException or a raw stream plus content
 * type, as a standalone object that copies the header metadata and buffers the whole body into a
 * TemporaryMemoryStore before the source is closed. The body can then be read as bytes, as a JSON
 * token or as a string. Bytes and JSON are built on first use and cached, while the string is
 * decoded again on each read. Multipart parts are built by HttpTemporaryBoundaryResponse.Create,
 * which is handed this instance only after the body store has been filled. Disposing releases the
 * store and the parts.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Http
{
	public class HttpTemporaryResponse : IDisposable
	{
		#region static

		/// <summary>
		/// These are single shared instances created once when the type loads, each with an empty
		/// body store.
		/// </summary>
		public static HttpTemporaryResponse Test200_OK
			= CreateTest( 200 );
		public static HttpTemporaryResponse Test201_Created
			= CreateTest( 201 );
		public static HttpTemporaryResponse Test202_Accepted
			= CreateTest( 202 );
		public static HttpTemporaryResponse Test204_NoContent
			= CreateTest( 204 );
		public static HttpTemporaryResponse Test302_MovedTemporarily
			= CreateTest( 302 );
		public static HttpTemporaryResponse Test400_BadRequest
			= CreateTest( 400 );
		public static HttpTemporaryResponse Test401_Unauthorized
			= CreateTest( 401 );
		public static HttpTemporaryResponse Test402_PaymentRequired
			= CreateTest( 402 );
		public static HttpTemporaryResponse Test403_Forbidden
			= CreateTest( 403 );
		public static HttpTemporaryResponse Test404_NotFound
			= CreateTest( 404 );
		public static HttpTemporaryResponse Test408_RequestTimeout
			= CreateTest( 408 );
		public static HttpTemporaryResponse Test500_InternalServerError
			= CreateTest( 500 );
		public static HttpTemporaryResponse Test502_BadGateway
			= CreateTest( 502 );

		public static HttpTemporaryResponse CreateTest( int status_code )
			=> CreateTest( status_code, @"This is a test response (HTTP status code {val_1})." );

		/// <summary>
		/// The int is cast without a range check, so a value such as 299 gives an HttpStatusCode
		/// with no named member.
		/// </summary>
		public static HttpTemporaryResponse CreateTest( int status_code, string body )
			=> new HttpTemporaryResponse
			{
				StatusCode = (HttpStatusCode)status_code,
				Encoding = Encoding.UTF8,
				stream = TemporaryMemoryStore.Empty,
			};

		#endregion

		#region Property

		/// <summary>
		/// This is set only by the WebException constructor and stays null for every other path.
		/// </summary>
		public WebExceptionStatus? ExceptionStatus { get; private set; } = null;

		public string CharacterSet { get; private set; } = null;

		public string ContentEncoding { get; private set; } = null;

		public long ContentLength { get; private set; } = 0;

		public string ContentType { get; private set; } = null;

		public CookieCollection Cookies { get; private set; } = null;

		public WebHeaderCollection Headers { get; private set; } = null;

		public bool IsMutuallyAuthenticated { get; private set; } = false;

		public DateTime LastModified { get; private set; } = DateTime.MinValue;

		public string Method { get; private set; } = null;

		public Version ProtocolVersion { get; private set; } = null;

		public Uri ResponseUri { get; private set; } = null;

		public string Server { get; private set; } = null;

		public HttpStatusCode StatusCode { get; private set; }

		public string StatusDescription { get; private set; } = null;

		public Encoding Encoding { get; private set; } = Encoding.UTF8;

		public HttpTemporaryBoundaryResponse[] ResponseBoundaries => responseBoundaries;
		private HttpTemporaryBoundaryResponse[] responseBoundaries;

		/// <summary>
		/// This falls back to Empty once Dispose has nulled the store.
		/// </summary>
		public TemporaryMemoryStore ResponseMemoryStore => stream ?? TemporaryMemoryStore.Empty;
		private TemporaryMemoryStore stream;

		public Utf8JsonToken ResponseJson
			=> ( responseJson = responseJson ?? new Utf8JsonToken( ResponseBinary ) );
		private Utf8JsonToken responseJson = null;

		/// <summary>
		/// The ?? runs the export again whenever the cached value is still null, so a null result
		/// is retried on each access.
		/// </summary>
		public byte[] ResponseBinary
			=> ( responseBinary = responseBinary ?? ResponseMemoryStore.ExportBytesOrNull() );
		private byte[] responseBinary = null;

		public string ResponseString
		{
			get
			{
				// A fresh reader is opened on every call and decoded with Encoding, which every
				// constructor sets to UTF-8, so repeated reads decode the body again.
				using( var stream_reader = ResponseMemoryStore.CreateStreamReader() )
				{
					using( var string_reader = new StreamReader( stream_reader, Encoding ) )
					{
						return string_reader.ReadToEnd();
					}
				}
			}
		}

		public bool IsEmpty { private set; get; } = true;

		#endregion

		#region Constructor

		internal HttpTemporaryResponse()
		{
			Encoding = Encoding.UTF8;
			IsEmpty = true;

			stream = TemporaryMemoryStore.Empty;
		}

		/// <summary>
		/// If e.Response is null, the chained constructor's type test fails and the defaults are
		/// kept. The catch only swallows failures while logging.
		/// </summary>
		public HttpTemporaryResponse( WebException e )
			: this( e.Response )
		{
			try
			{
				ExceptionStatus = e.Status;
				Debug.Logger.Default.Out( "HTTP SERVER ERROR  [{0}]\n{1}".F( e.Status, e ) );
			}
			catch { }
		}

		public HttpTemporaryResponse( WebResponse r )
			: this()
		{
			// A null or non-HTTP response returns here with IsEmpty still true and an empty store.
			if( !( r is HttpWebResponse res ) )
			{
				return;
			}
			var uri = r.ResponseUri;
			CharacterSet = res.CharacterSet;
			ContentEncoding = res.ContentEncoding;
			ContentLength = res.ContentLength;
			ContentType = res.ContentType;
			Cookies = res.Cookies;
			Headers = res.Headers;
			IsMutuallyAuthenticated = res.IsMutuallyAuthenticated;
			// The header time is taken as local time and stored as UTC.
			LastModified = DateTime.SpecifyKind( res.LastModified, DateTimeKind.Local ).ToUniversalTime();
			Method = res.Method;
			ProtocolVersion = res.ProtocolVersion;
			ResponseUri = res.ResponseUri;
			Server = res.Server;
			StatusCode = res.StatusCode;
			StatusDescription = res.StatusDescription;
			Encoding = Encoding.UTF8;
			try
			{
				const long
					K = 1024;
				// The initial capacity rounds ContentLength up past the next KiB, clamped to
				// between 1 KiB and 1 MiB. For example, 3000 gives (4024/1024)=3, so 3072. An
				// unknown length of -1 gives 0, which is raised to 1, so 1024. A length of
				// 5,000,000 is capped at 1,048,576.
				long bytesInit = System.Math.Min( System.Math.Max( 1, ( ContentLength + K ) / K ) * K, K * K );
				using( var response_stream = res.GetResponseStream() )
				{
					stream = TemporaryMemoryStore.Create( response_stream, bytesInit );
				}
				responseBoundaries = HttpTemporaryBoundaryResponse.Create( this );
			}
			finally
			{
				// This runs even when buffering throws, so the response is always closed. The
				// exception still propagates and the constructor fails.
				res.Close();
				res = null;
			}
			IsEmpty = false;
		}

		public HttpTemporaryResponse( Stream response_stream, string content_type )
			: this()
		{
			ContentType = content_type;
			Encoding = Encoding.UTF8;
			const long
				K = 1024;
			// ContentLength is never set on this path and stays 0, so (0+1024)/1024=1 and the
			// capacity is always 1024.
			long bytesInit = System.Math.Min( System.Math.Max( 1, ( ContentLength + K ) / K ) * K, K * K );
			// The caller's stream is disposed here, so ownership passes to this constructor.
			using( response_stream )
			{
				stream = TemporaryMemoryStore.Create( response_stream, bytesInit );
			}
			responseBoundaries = HttpTemporaryBoundaryResponse.Create( this );
			IsEmpty = false;
		}

		#endregion

		#region Method

		/// <summary>
		/// Content-Disposition ヘッダフィールドから、ファイル名を取得します。
		/// </summary>
		public string GetFileNameAtContentDisposition()
			=> FileDownloader.GetFileNameAtContentDisposition( Headers );

		public string GetBoundary()
		{
			var content_type = ContentType ?? "";
			// The checks are case-sensitive. A type that is not multipart, or has no boundary
			// parameter, returns null.
			if( content_type.Contains( "multipart" ) && content_type.Contains( "boundary=" ) )
			{
				// Takes the value after the last "boundary=" up to any ';', trimmed and unquoted. Example: "multipart/mixed;
				// boundary=abc" gives "abc".
				var boundary = content_type.Substring( content_type.LastIndexOf( "boundary=" ) + "boundary=".Length );
				var end = boundary.IndexOf( ';' );
				if( end >= 0 )
				{
					boundary = boundary.Substring( 0, end );
				}
				return boundary.Trim().Trim( '"' );
			}
			return null;
		}

		#endregion

		/// <summary>
		/// Because this is an explicit implementation, callers need a cast or a using block to
		/// reach it. After it runs, ResponseMemoryStore reports Empty.
		/// </summary>
		void IDisposable.Dispose()
		{
			stream.SafeDispose();
			stream = null;
			responseBoundaries.SafeDispose();
			responseBoundaries = null;
		}
	}
}
