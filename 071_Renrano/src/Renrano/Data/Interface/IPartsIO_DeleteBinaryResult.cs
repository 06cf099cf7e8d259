/*
 * Result type for a binary delete; it carries no data.
 */
namespace Renrano.Data.Interface;

public class IPartsIO_DeleteBinaryResult {
}
