/*
 * Converts between a net list and separate parts and nets lists by posting a line-based request to
 * the netchanger_convert web API and parsing the reply. Each public command runs through
 * RunCommand. Init clears the three result lists, CreateFileData builds the request lines,
 * SendRequest posts them as UTF-8 text and splits the reply into lines, and ReadResult fills Body,
 * Parts or Nets. One shared instance holds these results until the next command clears them.
 */
using MessagePack;
using MessagePack.Resolvers;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using static System.LM;
using System.Linq;
using System.Net;
using System.Text;

namespace Renrano.Data
{
	public class NetChangerConnect
	{
		private static NetChangerConnect _command = null;

		#region ソースファイル情報(Connectクラス共通)

		/// <summary>
		/// Commands send only the last entry of this array as the header Version.
		/// </summary>
		private readonly string[] _version = new string[] { "glbWM" };

		#endregion

		/// <summary>
		/// 結果格納
		/// </summary>
		private List<string> _body = new List<string>();
		
		private List<string> _parts = new List<string>();
		
		private List<string> _nets = new List<string>();

		private NetChangerConnect()
		{

		}

		#region Enum

		/// <summary>
		/// Member names are written into the request header, and the reply's FileType value is
		/// parsed back into this type to decide where body lines are stored.
		/// </summary>
		internal enum FileType
		{
			None,
			Middle,
			NetList,
			Empty,
			FormatList,
			Error
		}

		internal enum SectionKind
		{
			None,
			Header,
			Option,
			Body
		}

		internal enum ListTarget
		{
			None,
			Parts,
			Nets
		}

		internal enum ProcessKind
		{
			None,
			MiddleToNet,
			NetToMiddle,
			FormatListGet,
			Result
		}

		#endregion

		#region Properties

		/// <summary>
		/// Created on first access, so every caller shares the same result lists.
		/// </summary>
		public static NetChangerConnect Instance
		{
			get
			{
				if (_command == null)
					_command = new NetChangerConnect();
				return _command;
			}
		}

		public List<string> Body
		{
			get
			{
				return _body;
			}
		}

		public List<string> Parts
		{
			get
			{
				return _parts;
			}
		}

		public List<string> Nets
		{
			get
			{
				return _nets;
			}
		}

		#endregion

		#region Command Methods

		public bool GetFormatList()
		{
			// Passes an empty format name, so no FormatName option is written, and the body stays
			// empty.
			return RunCommand( FileType.Empty, ProcessKind.FormatListGet, _version[_version.Length-1], string.Empty, null, null );
		}

		public bool MiddleToNet( string input_formatName, List<string> input_parts, List<string> input_nets )
		{
			return RunCommand( FileType.Middle, ProcessKind.MiddleToNet, _version[_version.Length-1], input_formatName, input_parts, input_nets );
		}

		public bool NetToMiddle( string input_formatName, List<string> input_netList )
		{
			return RunCommand( FileType.NetList, ProcessKind.NetToMiddle, _version[_version.Length-1], input_formatName, input_netList, null );
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Returns false when sending fails, the reply is malformed, or the reply has type Error;
		/// otherwise the results are in Body, Parts or Nets.
		/// </summary>
		private bool RunCommand( FileType fileType, ProcessKind mode, string version, string input_formatName, List<string> input_first, List<string> input_second )
		{
			// Body, Parts and Nets return these same list objects, so lists a caller already holds
			// are emptied and then refilled by each command.
			Init();
			List<string> fileData = CreateFileData( fileType, mode, version, input_formatName, input_first, input_second );
			var req_bin = SendRequest( fileData );
			if ( req_bin == null )
			{
				return false;
			}
			return ReadResult( req_bin );
		}

		private List<string> CreateFileData( FileType fileType, ProcessKind mode, string version, string input_formatName, List<string> input_first, List<string> input_second )
		{
			List<string> fileData = new List<string>()
			{
				"\fSTART",
				"\fHEADER",
				string.Format( "FileType\u0008{0}", fileType ),
				string.Format( "Process\u0008{0}", mode ),
				string.Format( "Version\u0008{0}", version ),
				"\fHEADER_END",
				"\fOPTION",
			};
			if ( input_formatName != string.Empty )
			{
				fileData.Add( string.Format( "FormatName\u0008{0}", input_formatName ) );
			}
			fileData.Add( "\fOPTION_END" );
			fileData.Add( "\fBODY" );
			// For NetList, input_first is the whole body. Middle places the parts and nets after
			// their own markers. Any other type sends an empty body.
			switch ( fileType )
			{
				case FileType.Middle:
					fileData.Add( "\fPARTS" );
					foreach ( var s in input_first )
					{
						fileData.Add( s );
					}
					fileData.Add( "\fNETS" );
					foreach ( var s in input_second )
					{
						fileData.Add( s );
					}
					break;
				case FileType.NetList:
					foreach ( var s in input_first )
					{
						fileData.Add( s );
					}
					break;
			}
			fileData.Add( "\fBODY_END" );
			fileData.Add( "\fEND" );

			return fileData;
		}

		private List<string> SendRequest( List<string> fileData )
		{
			string filedata = string.Join( "\n", fileData.ToArray() );
			byte[] bin = Encoding.UTF8.GetBytes( filedata );
			byte[] resBin = null;

			try
			{
				using ( var res = Web.Rest.ApiCall( Web.Rest.APIs.netchanger_convert, bin ) )
				{
					if ( res.StatusCode != HttpStatusCode.OK )
						throw new InvalidWebRequestException();
					resBin = res.ResponseBinary;
				}
			}
			catch ( WebUnAuthorizedException )
			{
				// An authorization failure leaves Body empty and adds no message.
				_body.Clear();
				return null;
			}
			catch ( Exception )
			{
				_body.Add( Renrano_.Message( Message.NetChangerConnect_NotSupport ) );
				return null;
			}

			// The reply is split into one entry per line, which ReadResult expects.
			return new List<string>( Encoding.UTF8.GetString( resBin ).Split( '\n' ) );
		}

		private bool ReadResult( List<string> bin )
		{
			bool Normal = false;
			bool ExtraError = false;
			SectionKind fileState = SectionKind.None;
			ListTarget readBodyState = ListTarget.None;
			FileType fileType = FileType.None;

			// The reply must have at least three lines, start with \fSTART and end with \fEND.
			if ( 2 >= bin.Count || bin[0] != "\fSTART" || bin[bin.Count - 1] != "\fEND" )
			{
				_body.Add( Renrano_.Message( Message.NetChangerConnect_NotSupport ) );
				return false;
			}

			foreach ( var s in bin )
			{
				// Blank lines are skipped outside the body but kept inside it.
				if ( s.Length < 1 && fileState != SectionKind.Body )
					continue;
				// The flag is checked at the start of the next line, so parsing stops on the line
				// after the malformed one.
				if ( ExtraError == true )
					break;
				switch ( fileState )
				{
					case SectionKind.None:
						{
							if ( s[0] != '\f' )
								continue;
							switch ( s )
							{
								case "\fHEADER":
									fileState = SectionKind.Header;
									break;
								case "\fOPTION":
									fileState = SectionKind.Option;
									break;
								case "\fBODY":
									fileState = SectionKind.Body;
									break;
							}
						}
						break;
					case SectionKind.Header:
						{
							if ( s == "\fHEADER_END" )
								fileState = SectionKind.None;
							else
							{
								var target = s.Split( new char[] { '\u0008' } );
								if ( target.Count() != 2 )
									ExtraError = true;
								else
								{
									if ( target[0] == "FileType" )
										fileType = (FileType)Enum.Parse( typeof( FileType ), target[1] );
								}
							}
						}
						break;
					case SectionKind.Option:
						{
							if ( s == "\fOPTION_END" )
								fileState = SectionKind.None;
							else
							{
								if ( s.Split( new char[] { '\u0008' } ).Count() != 2 )
									ExtraError = true;
							}
						}
						break;
					case SectionKind.Body:
						{
							if ( s == "\fBODY_END" )
							{
								readBodyState = ListTarget.None;
								fileState = SectionKind.None;
							}
							else
							{
								// Body lines that arrive before any FileType header match no case
								// and are dropped.
								switch ( fileType )
								{
									case FileType.NetList:
										_body.Add( s );
										break;
									case FileType.Middle:
										{
											// For Middle replies, \fPARTS and \fNETS choose the
											// target list. Any other \f marker stops collection
											// until the next of these two markers.
											if ( s == "\fPARTS" )
												readBodyState = ListTarget.Parts;
											else if ( s == "\fNETS" )
												readBodyState = ListTarget.Nets;
											else if ( 0 < s.Length && s[0] == '\f' )
												readBodyState = ListTarget.None;
											else
											{
												switch ( readBodyState )
												{
													case ListTarget.None:
														// Here continue moves to the next reply line and
														// skips the break below.
														continue;
													case ListTarget.Parts:
														_parts.Add( s );
														continue;
													case ListTarget.Nets:
														_nets.Add( s );
														continue;
												}
											}
										}
										break;
									case FileType.FormatList:
										_body.Add( s );
										break;
									case FileType.Error:
										// An Error reply still copies its lines into Body, but
										// makes the method return false.
										if ( Normal == false )
											Normal = true;
										_body.Add( s );
										break;
								}
							}
						}
						break;
				}
			}

			// On a format error, anything already gathered in Body is replaced by the single
			// message.
			if ( ExtraError == true )
			{
				_body.Clear();
				_body.Add( Renrano_.Message( Message.NetChangerConnect_NotSupport ) );
				return false;
			}
			else
				return !Normal;
		}

		private void Init()
		{
			_body.Clear();
			_parts.Clear();
			_nets.Clear();
		}

		#endregion
	}
}
