/*
 * Carries the authorization IO handle for an authorization import request.
 */
namespace Renrano.Data.Interface; 

public class IPartsIO_AuthImportArgs {
  public IPartsAuthIO            io = default!;
}
