/*
 * Three command objects for the solid detail view, each created on the first Instance call and
 * then returned again. None of them reads the solid data or the coordinates. Execute returns a
 * fixed result: SUCCESS for no selection and for model selection, and CANCEL for object selection.
 * ExecuteType tells callers which selection mode the object represents.
 */
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;

sealed class NoneSelectedCommand : SolidDetailCommand
{
    private NoneSelectedCommand()
    {
    }

    /// <summary>
    /// The new modifier hides the base Instance, so a call through this class returns the
    /// NoneSelectedCommand type.
    /// </summary>
    static new public NoneSelectedCommand Instance()
    {
        if (kh is null)
            kh = new NoneSelectedCommand();
        return kh;
    }

    override public OperationResult Execute(ISolidDataCore solidData, int x, int y) => OperationResult.SUCCESS;
    override public SolidDetailCmdExecuteType ExecuteType => SolidDetailCmdExecuteType.NONE_SELECTED;
}

sealed class SelectModelCommand : SolidDetailCommand
{
    private SelectModelCommand()
    {
    }

    static new public SelectModelCommand Instance()
    {
        if (kj is null)
            kj = new SelectModelCommand();
        return kj;
    }

    override public OperationResult Execute(ISolidDataCore solidData, int x, int y) => OperationResult.SUCCESS;
    override public SolidDetailCmdExecuteType ExecuteType => SolidDetailCmdExecuteType.SELECT_MODEL;
}

sealed class SelectObjectCommand : SolidDetailCommand
{
    private SelectObjectCommand()
    {
    }

    static new public SelectObjectCommand Instance()
    {
        if (kl is null)
            kl = new SelectObjectCommand();
        return kl;
    }

    override public OperationResult Execute(ISolidDataCore solidData, int x, int y) => OperationResult.CANCEL;
    override public SolidDetailCmdExecuteType ExecuteType => SolidDetailCmdExecuteType.SELECT_OBJECT;
}
