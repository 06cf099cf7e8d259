/*
 * Abstract base for workspace-scoped responses; it adds no members.
 */
using System.IO.Compression;
using Renrano.Soap.Force;
using Renrano.Utility;

namespace Renrano.Soap.CBM {
  public abstract class CbmResponse : BaseResponse {
  }
}
