/*
 * Checks the collection's parameters against the service before upload. Validate sends one request
 * built from the collection and stops at once with an exception if the call itself failed. It then
 * walks every reported object and every error reason, pairing each with the local name from the
 * matching parameter. All errors are gathered first and thrown together, so the caller sees the
 * full list in one exception rather than only the first problem.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Renrano.Utility;
using OverWriteError = Renrano.Utility.CcmUploadQfileException.OverWriteError;

namespace Renrano.Soap.CCM
{
    public partial class ValidateQFileParameterCollection
    {
        /// <summary>
        /// Asks the service whether these objects can be uploaded. Objects it reports get an
        /// overwrite error (renamed, under review or duplicate name) and are thrown together in one
        /// CcmUploadQfileException; a request that fails throws one with the status; nothing is
        /// thrown when every object can be uploaded.
        /// </summary>
        public void Validate()
        {
            var resp = DirectAPI.ValidateQFile(new CcmQfilesValidateRequest(ToRequestParameter()));
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                // The message falls back to the status name when the reply has no ErrorMessage.
                // StatusCode prefers the transport status whenever it is not Success; for example,
                // a timeout is reported as Timeout rather than as an HTTP status.
                throw new CcmUploadQfileException(resp.ErrorMessage ?? resp.StatusCode.ToString())
                {
                    StatusCode = resp.ExceptionStatusCode != WebExceptionStatus.Success ? resp.ExceptionStatusCode.ToString() : resp.StatusCode.ToString(),
                };
            }
            // A reply without ErrorQids is read as an empty list, which ends with no exception.
            var infos = (IEnumerable<CcmQFilesErrorInfo>)resp.ErrorQids ?? Enumerable.Empty<CcmQFilesErrorInfo>();
            // Parameters without a Qid are skipped because a dictionary key cannot be null. When
            // two parameters share a Qid, the first one's Name is used.
            var local_names = parameters.Where(p => p.Qid != null).GroupBy(p => p.Qid).ToDictionary(g => g.Key, g => g.First().Name);
            var errors = new List<OverWriteError>();
            foreach (var info in infos.Where(i => i != null))
            {
                // If no local parameter matches the reported Qid, the service's own name is used
                // as the local name, so both names in the error are the same.
                var local_name = local_names.TryGetValue(info.Qid ?? "", out var n) ? n : info.Name;
                var type = ToOverWriteObjectType(info.Type);
                // An object with several reasons produces one error per reason, so the same Qid
                // can appear more than once in the thrown list. A null reason list adds nothing.
                foreach (var reason in info.ErrorReasons ?? new CcmQFilesErrorReason[0])
                {
                    // Null reasons, and reason types not listed here, are ignored and add no
                    // error.
                    switch (reason?.Type)
                    {
                        case CcmQFilesErrorReason.ErrorType.ReNamed:
                            // A missing Id is passed as -1.
                            errors.Add(new CcmUploadQfileException.OverWriteErrorForDifferentName(info.Qid, info.Id ?? -1, local_name, info.Name, type));
                            break;
                        case CcmQFilesErrorReason.ErrorType.UnderReview:
                            // Unlike the renamed and duplicate-name cases, this case passes the
                            // service name and null rather than the local name.
                            errors.Add(new CcmUploadQfileException.OverWriteErrorForUnderReview(info.Qid, info.Id ?? -1, info.Name, null, type));
                            break;
                        case CcmQFilesErrorReason.ErrorType.DuplicateName:
                            errors.Add(new CcmUploadQfileException.OverWriteErrorDuplicateName(info.Qid, info.Id ?? -1, local_name, info.Name, type));
                            break;
                    }
                }
            }
            // An empty list means every object may be uploaded, and the method returns normally.
            if (errors.Any())
            {
                throw new CcmUploadQfileException
                {
                    OverWriteErrors = new CcmUploadQfileException.OverWriteErrorObjects { Objects = errors.ToArray() }
                };
            }
        }

        /// <summary>
        /// PreSymbol is reported as Symbol. Any value other than Symbol, PreSymbol or Footprint
        /// falls through to Part.
        /// </summary>
        static OverWriteError.ObjectType ToOverWriteObjectType(ObjectType type)
        {
            switch (type)
            {
                case ObjectType.Symbol:
                case ObjectType.PreSymbol:
                    return OverWriteError.ObjectType.Symbol;
                case ObjectType.Footprint:
                    return OverWriteError.ObjectType.Footprint;
                default:
                    return OverWriteError.ObjectType.Part;
            }
        }
    }
}
