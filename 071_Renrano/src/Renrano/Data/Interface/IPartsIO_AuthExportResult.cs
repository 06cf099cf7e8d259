/*
 * Result type for an authorization export; it carries no data.
 */
namespace Renrano.Data.Interface; 

public class IPartsIO_AuthExportResult {
}
