/*
 * Frame dialog contract exposing a get-only SchematicFrameWizardConfig and its unit string.
 * EnableTitle and TabSelectedIndex can be read and written, and DoOk returns a bool.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISchematicFrameDialog : IDialog, IFactoryProduct
    {
        // コンフィグ
        SchematicFrameWizardConfig Config { get; }

        string CurrentUnit { get; }

        bool EnableTitle { get; set; }

        int TabSelectedIndex { get; set; }

        bool DoOk();

        void InitializeComponent();
    }
}
