using System.Collections.Generic;
using Renrano.Command.Solid.DetailCommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Type;

namespace Renrano.Command.Solid.CommandMode
{
    /// <summary>
    /// Holds the detail modes of a 3D view (nothing, a model or an object picked) and hands each analysed command to
    /// the current one.
    /// </summary>
    public abstract class DetailCommandModeManager
    {
        private readonly ISolidDataCore _library;
        private readonly Dictionary<SolidDetailCmdExecuteType, AbstractDetailCommandMode> _modeDic = new Dictionary<SolidDetailCmdExecuteType, AbstractDetailCommandMode>();
        private AbstractDetailCommandMode _currentMode;

        public abstract EditType DocumentType { get; }

        protected DetailCommandModeManager(ISolidDataCore library)
        {
            _library = library;
            foreach (var mode in new AbstractDetailCommandMode[] { new NoneSelectedMode(this), new SelectModelMode(this), new SelectObjectMode(this) })
                _modeDic.Add(mode.SolidDetailCmdExecuteType, mode);
            _currentMode = _modeDic[SolidDetailCmdExecuteType.NONE_SELECTED];
        }

        public AbstractDetailCommandMode CurrentMode
        {
            get => _currentMode;
            set => _currentMode = value;
        }

        public SolidDetailCmdExecuteType CurrentType => _currentMode.SolidDetailCmdExecuteType;

        public ISolidDataCore LibraryManager => _library;

        /// <summary>
        /// An unregistered type falls back to the mode with nothing selected.
        /// </summary>
        public void SetCommandMode(SolidDetailCmdExecuteType mode)
        {
            _currentMode = mode != null && _modeDic.TryGetValue(mode, out var newMode) ? newMode : _modeDic[SolidDetailCmdExecuteType.NONE_SELECTED];
        }

        public OperationResult Send(CommandAnalyzer anal) => _currentMode.Execute(anal);

        /// <summary>
        /// The API path: the command queues its call through the command manager (ExecuteAtUnitConsideration);
        /// Cancel when nothing is named, the command is disabled or its parameters don't convert.
        /// </summary>
        public OperationResult SendAtUnitConsideration(CommandAnalyzer anal)
        {
            var table = AbstractDetailCommandMode.DetailModeExecuter;
            if (anal.Commands.Count == 0 || !table.ContainsKey(DocumentType)) return OperationResult.Cancel;
            var command = table[DocumentType].ResolveCommand(anal.Commands[0].ToUpper());
            if (!command.IsEnable(_library, anal, this)) return OperationResult.Cancel;
            return command.ExecuteAtUnitConsideration(_library, anal, this) ? OperationResult.Success : OperationResult.Cancel;
        }
    }

    /// <summary>
    /// The mode manager of the 3D view.
    /// </summary>
    public class SolidCommandMode : DetailCommandModeManager
    {
        public SolidCommandMode(ISolidDataCore library) : base(library)
        {
        }

        public override EditType DocumentType => EditType.Solid;
    }

    /// <summary>
    /// Nothing is picked.
    /// </summary>
    internal sealed class NoneSelectedMode : AbstractDetailCommandMode
    {
        public NoneSelectedMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        public override SolidDetailCmdExecuteType SolidDetailCmdExecuteType => SolidDetailCmdExecuteType.NONE_SELECTED;
    }

    /// <summary>
    /// A whole model is picked.
    /// </summary>
    internal sealed class SelectModelMode : AbstractDetailCommandMode
    {
        public SelectModelMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        public override SolidDetailCmdExecuteType SolidDetailCmdExecuteType => SolidDetailCmdExecuteType.SELECT_MODEL;
    }

    /// <summary>
    /// One object within a model is picked.
    /// </summary>
    internal sealed class SelectObjectMode : AbstractDetailCommandMode
    {
        public SelectObjectMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        public override SolidDetailCmdExecuteType SolidDetailCmdExecuteType => SolidDetailCmdExecuteType.SELECT_OBJECT;
    }
}
