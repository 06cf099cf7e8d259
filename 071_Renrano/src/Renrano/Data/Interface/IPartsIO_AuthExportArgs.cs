/*
 * Carries the authorization IO handle for an authorization export request.
 */
namespace Renrano.Data.Interface; 

public class IPartsIO_AuthExportArgs {
  public IPartsAuthIO            io         = default!;
}
