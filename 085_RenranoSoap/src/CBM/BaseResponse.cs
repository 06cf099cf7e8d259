/*
 * Response base for this namespace; it adds nothing to the inherited type.
 */
using Renrano.Utility;
using System.IO.Compression;

namespace Renrano.Soap.CBM {
  public class BaseResponse : Renrano.Soap.Force.BaseResponse {
  }
}
