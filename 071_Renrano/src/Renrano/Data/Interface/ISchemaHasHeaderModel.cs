/*
 * Settable header model for a schema.
 */
using Renrano.Data.Web;

namespace Renrano.Data.Interface
{
    public interface ISchemaHasHeaderModel
    {
        AbstractHeader Header { get; set; }
    }
}
