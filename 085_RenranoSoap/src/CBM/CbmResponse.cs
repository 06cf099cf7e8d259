using System.IO.Compression;
using Renrano.Soap.Force;
using Renrano.Utility;
using Renrano.Utility.Compress;

namespace Renrano.Soap.CBM {
  /// <summary>
  /// Abstract marker type with no members of its own.
  /// </summary>
  public abstract class CbmResponse : BaseResponse {
  }
}
