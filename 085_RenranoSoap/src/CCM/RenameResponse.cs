/*
 * Parses the result of a rename. A success body fills Parts, Symbols, Peek and Footprints, each
 * null when CreateOrNull finds nothing usable. ErrorQids is filled only on a 409 Conflict, where
 * three sections become per-item error lists tagged Part, Symbol or Footprint, each item carrying
 * its reason codes mapped to an error type.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility;

namespace Renrano.Soap.CCM {
	public class RenameResponse : BaseResponse {
		public CcmQfilesResponseParts Parts;

		public CcmQfilesResponseSymbols Symbols;

		public CcmQfilesResponseFootprints Footprints;

		public Renrano.Soap.CCM.Peek Peek;

		public CcmQFilesErrorQids ErrorQids;

		protected override void _from_json(Utf8JsonToken json)
		{
			base._from_json(json);
			Parts = CcmQfilesResponseParts.CreateOrNull(json.In(dld.itm(12115)));
			Symbols = CcmQfilesResponseSymbols.CreateOrNull(json.In(dld.itm(12121)));
			Peek = Renrano.Soap.CCM.Peek.CreateOrNull(json.In(dld.itm(12097)));
			Footprints = CcmQfilesResponseFootprints.CreateOrNull(json.In(dld.itm(12108)));
		}

		protected override void _error_from_json(Utf8JsonToken body)
		{
			// Any other failure status keeps the base class's error handling and leaves ErrorQids
			// unset.
			if(StatusCode != System.Net.HttpStatusCode.Conflict)
			{
				base._error_from_json(body);
				return;
			}
			IEnumerable<CcmQFilesErrorInfo> parts = null;
			var Parts = body.In(dld.itm(12223));
			if(Parts != null)
			{
				// A missing section stays null rather than empty, and the null results that null
				// tokens produce are filtered out.
				parts = Parts.ObjectTap().Select( _ => _part_error_info( _ ) ).Where( _ => _ != null ).ToArray();
			}
			IEnumerable<CcmQFilesErrorInfo> output = null;
			var Output = body.In(dld.itm(12209));
			if(Output != null)
			{
				output = Output.ObjectTap().Select( _ => _symbol_error_info( _ ) ).Where( _ => _ != null ).ToArray();
			}
			IEnumerable<CcmQFilesErrorInfo> files = null;
			var Files = body.In(dld.itm(12199));
			if(Files != null)
			{
				files = Files.ObjectTap().Select( _ => _file_error_info( _ ) ).Where( _ => _ != null ).ToArray();
			}

			// Sections absent from the body are passed on as null.
			this.ErrorQids = new Renrano.Soap.CCM.CcmQFilesErrorQids(output, parts, files);
		}

		private CcmQFilesErrorInfo _error_info_from_json( Utf8JsonToken json, ObjectType type )
		{
			if(json == null)  { return null; }
			// Missing fields fall back to an Id of -1 and an empty Qid and Name.
			var item = new CcmQFilesErrorInfo
			{
				Id    = json.In(dld.itm(12200)).OrDefault( -1 )
				, Qid  = json.In(dld.itm(12181)).OrDefault( "" )
				, Name = json.In(dld.itm(12177)).OrDefault( "" )
				, Type = type
			};
			var errors = new List<CcmQFilesErrorReason>();
			foreach(var errorJsons in json.In( dld.itm(12188)).ObjectTap().Select( _ => _reason_of( _ ) ))
			{
				errors.Add( errorJsons );
			}
			item.ErrorReasons = errors.ToArray();
			return item;
		}

		private CcmQFilesErrorInfo _part_error_info
		(Utf8JsonToken json)
		{
			return _error_info_from_json(json, ObjectType.Part);
		}
		private CcmQFilesErrorInfo _symbol_error_info
		(Utf8JsonToken json)
		{
			return _error_info_from_json(json, ObjectType.Symbol);
		}
		private CcmQFilesErrorInfo _file_error_info
		(Utf8JsonToken json)
		{
			return _error_info_from_json(json, ObjectType.Footprint);
		}
		private CcmQFilesErrorReason _error_reason_from_json(Utf8JsonToken json)
		{
			if(json == null) { return null; }
			int Code = json.In( dld.itm(12165)).OrDefault(-1);
			var item = new CcmQFilesErrorReason();
			// For example, code 401 gives InvalidLibrary, while a missing code (-1) or any
			// unlisted code leaves Type at its default.
			switch(Code)
			{
				case 500: { item.Type = CcmQFilesErrorReason.ErrorType.Exception; break; }
				case 400:
				case 401: { item.Type = CcmQFilesErrorReason.ErrorType.InvalidLibrary; break; }
				case 404: { item.Type = CcmQFilesErrorReason.ErrorType.NoTarget; break; }
			}
			return item;
		}
		private CcmQFilesErrorReason _reason_of
		(Utf8JsonToken json)
		{
			return _error_reason_from_json(json);
		}
	}
}
