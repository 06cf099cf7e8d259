using System.Collections.Generic;
using Renrano.Command.Gerber.DetailCommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Type;

namespace Renrano.Command.Gerber.CommandMode
{
    /// <summary>
    /// Holds the detail modes of a Gerber view and hands each analysed command to the current one.
    /// </summary>
    public abstract class DetailCommandModeManager
    {
        private readonly IGerberDataCore _library;
        private readonly Dictionary<GerberDetailCmdExecuteType, AbstractDetailCommandMode> _modeDic = new Dictionary<GerberDetailCmdExecuteType, AbstractDetailCommandMode>();
        private AbstractDetailCommandMode _currentMode;

        public abstract EditType DocumentType { get; }

        protected DetailCommandModeManager(IGerberDataCore library)
        {
            _library = library;
            foreach (var mode in new AbstractDetailCommandMode[] { new SelectedObjectMode(this) })
                _modeDic.Add(mode.DetailCmdExecuteType, mode);
            _currentMode = _modeDic[GerberDetailCmdExecuteType.SELECTED_OBJECT];
        }

        public AbstractDetailCommandMode CurrentMode
        {
            get => _currentMode;
            set => _currentMode = value;
        }

        public GerberDetailCmdExecuteType CurrentType => _currentMode.DetailCmdExecuteType;

        public IGerberDataCore LibraryManager => _library;

        /// <summary>
        /// An unregistered type falls back to the selected-object mode.
        /// </summary>
        public void SetCommandMode(GerberDetailCmdExecuteType mode)
        {
            _currentMode = mode != null && _modeDic.TryGetValue(mode, out var newMode) ? newMode : _modeDic[GerberDetailCmdExecuteType.SELECTED_OBJECT];
        }

        public OperationResult Send(CommandAnalyzer anal) => _currentMode.Execute(anal);

        /// <summary>
        /// The API path: the command queues its call through the command manager (ExecuteAtUnitConsideration);
        /// Cancel when nothing is named, the command is disabled or its parameters don't convert.
        /// </summary>
        public OperationResult SendAtUnitConsideration(CommandAnalyzer anal)
        {
            var table = AbstractDetailCommandMode.GetModeTable();
            if (anal.Commands.Count == 0 || !table.ContainsKey(DocumentType)) return OperationResult.Cancel;
            var command = table[DocumentType].ResolveCommand(anal.Commands[0].ToUpper());
            if (!command.IsEnable(_library, anal, this)) return OperationResult.Cancel;
            return command.ExecuteAtUnitConsideration(_library, anal, this) ? OperationResult.Success : OperationResult.Cancel;
        }
    }

    /// <summary>
    /// The mode manager of the Gerber view.
    /// </summary>
    public class GerberCommandMode : DetailCommandModeManager
    {
        public GerberCommandMode(IGerberDataCore library) : base(library)
        {
        }

        public override EditType DocumentType => EditType.Gerber;
    }

    /// <summary>
    /// The Gerber view's one detail mode: commands run on what is selected.
    /// </summary>
    internal sealed class SelectedObjectMode : AbstractDetailCommandMode
    {
        public SelectedObjectMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        public override GerberDetailCmdExecuteType DetailCmdExecuteType => GerberDetailCmdExecuteType.SELECTED_OBJECT;
    }
}
