/*
 * Defines the device-block core: an IDataCore that can reset its document name and reports whether
 * it belongs to a project.
 */
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.Manager;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Document;

namespace Renrano.Interface.Manager
{
    public interface IDeviceDataCore : IDataCore
    {
        void ResetDocumentName();
        bool BelongsToProject { get; }
    }
}
