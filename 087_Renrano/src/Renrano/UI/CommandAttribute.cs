/*
 * Keeps a command's IsSelected flag in step with the command manager of the current drawing
 * document. When document state changes or the active document switches, it reads CurrentType from
 * the schematic, PCB or solid command manager. It passes that value to the matching
 * OnDetailCmdExecuteTypeChange overload, which runs the base handler first and then sets
 * IsSelected.
 */
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;

namespace Renrano.UI
{
    /// <summary>
    /// コマンド属性クラス
    /// </summary>
    public class CommandAttribute : CommandAttributeBase
    {
        public CommandAttribute(CommandIdentify identify, IRenranoWindow mainFrame) : base(identify, mainFrame)
        {
        }

        /// <summary>
        /// ドキュメント状態変更時処理
        /// </summary>
        internal override void OnStatePropertyChanged()
        {
            base.OnStatePropertyChanged();

            // These three checks are separate ifs with no return, so a document that implements
            // more than one interface goes through each matching overload, and the last match
            // decides IsSelected.
            if (_DrawingDocument is ISchDrawingDocument doc)
            {
                DetailCmdExecuteType type = doc.LibraryManager.CommandManager.CurrentType;
                OnDetailCmdExecuteTypeChange(type);
            }

            if (_DrawingDocument is IPCBDrawingDocument doc1)
            {
                PCBDetailCmdExecuteType type = doc1.LibraryManager.CommandManager.CurrentType;
                OnDetailCmdExecuteTypeChange(type);

            }

            if (_DrawingDocument is ISolidDrawingDocument doc2)
            {
                // Solid documents expose CommandManager directly, while schematic and PCB
                // documents reach it through LibraryManager.
                SolidDetailCmdExecuteType type = doc2.CommandManager.CurrentType;
                OnDetailCmdExecuteTypeChange(type);
            }
        }

        /// <summary>
        /// コマンド詳細状態変更時
        /// </summary>
        /// <param name="type"></param>
        internal override void OnDetailCmdExecuteTypeChange(DetailCmdExecuteType type)
        {
            base.OnDetailCmdExecuteTypeChange(type);
            // All three overloads decide selection through the same DetailCmdExecuteType.IsSelect
            // call, after the base handler has run.
            IsSelected = DetailCmdExecuteType.IsSelect(type);
        }

        /// <summary>
        /// コマンド詳細状態変更時
        /// </summary>
        /// <param name="type"></param>
        internal override void OnDetailCmdExecuteTypeChange(PCBDetailCmdExecuteType type)
        {
            base.OnDetailCmdExecuteTypeChange(type);
            IsSelected = DetailCmdExecuteType.IsSelect(type);
        }

        /// <summary>
        /// コマンド詳細状態変更時
        /// </summary>
        /// <param name="type"></param>
        internal override void OnDetailCmdExecuteTypeChange(SolidDetailCmdExecuteType type)
        {
            base.OnDetailCmdExecuteTypeChange(type);
            IsSelected = DetailCmdExecuteType.IsSelect(type);
        }

        /// <summary>
        /// ドキュメントが切り替わった時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal override void OnActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            base.OnActiveDocumentChanged(sender, e);

            // Unlike OnStatePropertyChanged, this reads e.NewDocument and returns on the first
            // match. If the new document matches none of the three interfaces, IsSelected is left
            // as it was.
            if (e.NewDocument is ISchDrawingDocument doc)
            {
                DetailCmdExecuteType type = doc.LibraryManager.CommandManager.CurrentType;
                OnDetailCmdExecuteTypeChange(type);
                return;
            }

            if (e.NewDocument is IPCBDrawingDocument doc1)
            {
                PCBDetailCmdExecuteType type = doc1.LibraryManager.CommandManager.CurrentType;
                OnDetailCmdExecuteTypeChange(type);
                return;
            }

            if (e.NewDocument is ISolidDrawingDocument doc2)
            {
                SolidDetailCmdExecuteType type = doc2.CommandManager.CurrentType;
                OnDetailCmdExecuteTypeChange(type);
            }
        }
    }
}
