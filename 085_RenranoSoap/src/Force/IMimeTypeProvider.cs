/*
 * Exposes a MIME type string for whatever implements it.
 */
namespace Renrano.Soap.Force
{
    public interface IMimeTypeProvider
    {
        string MimeType { get; }
    }
}
