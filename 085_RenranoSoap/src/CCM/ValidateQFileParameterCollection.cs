/*
 * Converts a list of validation parameters into a Qfiles validate request by splitting them by
 * object type into parts, symbols and footprints lists, each entry carrying only its Qid and name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Renrano.Soap.CCM
{
	public partial class ValidateQFileParameterCollection
	{
		ValidateQFileParameter[] parameters;

		public ValidateQFileParameterCollection(IEnumerable<ValidateQFileParameter> parameters)
		{
			this.parameters = parameters.ToArray();
		}

		/// <summary>
		/// Parameters of any other object type are left out of the request; an empty collection
		/// produces three empty lists.
		/// </summary>
		public CcmQfilesValidateRequest.RequestParameter ToRequestParameter()
		{
			return new CcmQfilesValidateRequest.RequestParameter
			{
				parts = parameters.Where(a => a.ObjectType == ObjectType.Part)
							.Select(a => new CcmQfilesValidateRequest.CheckObject
							{
								qid = a.Qid,
								name = a.Name
							}).ToList(),
				symbols = parameters.Where(a => a.ObjectType == ObjectType.Symbol)
							 .Select(a => new CcmQfilesValidateRequest.CheckObject
							 {
								 qid = a.Qid,
								 name = a.Name
							 }).ToList(),
				footprints = parameters.Where(a => a.ObjectType == ObjectType.Footprint)
							  .Select(a => new CcmQfilesValidateRequest.CheckObject
							  {
								  qid = a.Qid,
								  name = a.Name
							  }).ToList(),
			};
		}
	}
}
