/*
 * Result type for a binary move; it carries no data.
 */
namespace Renrano.Data.Interface; 

public class IPartsIO_MoveBinaryResult {
}
