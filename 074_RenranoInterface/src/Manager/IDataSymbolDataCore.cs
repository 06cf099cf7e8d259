/*
 * Defines the data-symbol core, which extends IDataCoreBase with its own document path and name, a
 * DataSymbolDataManager, a parent project, a typed active document, a cursor string and a dirty
 * flag.
 */
using Renrano.Data.DataSymbol;
using Renrano.Interface.UI.Document;

namespace Renrano.Interface.Manager
{
    public interface IDataSymbolDataCore : IDataCoreBase
    {

        string DocumentPath { get; set; }

        string DoucmentName { get; set; }

        DataSymbolDataManager DataManager { get; set; }


        IProjectManager ParentProject { get; set; }

        /// <summary>
        /// This member is separate from the inherited ActiveIDocument and is typed as
        /// IDataSymbolDrawingDocument.
        /// </summary>
        IDataSymbolDrawingDocument ActiveDocument { get;  }

        string cursor { get; set; }

        bool IsDirty { get; set; }
    }
}
