/*
 * Names the source and destination headers for moving a stored binary.
 */
namespace Renrano.Data.Interface; 

public class IPartsIO_MoveBinaryArgs {
  public IO.Parts.Header                 from = default!;
  public IO.Parts.Header                 to   = default!;
}
