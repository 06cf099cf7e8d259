/*
 * Exports revision records using an export option and returns a bool.
 */
using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Data.Interface
{
    public interface IRevisionRecordSourceAscii
    {
        bool Export(IExportRecordSourceOption option);
    }
}
