/*
 * A command that never succeeds. With no parameters it goes through ExecuteUnavailable, which
 * returns Error, and with any parameters it returns Error directly. Its single instance is created
 * on the first GetInstance call and reused afterwards.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

internal sealed class UnavailableOperation : CommandBase
{
	private static UnavailableOperation instance;

	private UnavailableOperation()
	{
	}

	public static UnavailableOperation GetInstance()
	{
		if (instance == null)
		{
			instance = new UnavailableOperation();
		}

		return instance;
	}

	public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer command)
	{
		if (command.Parameters.Count == 0) return ExecuteUnavailable(window);
		return MainFrameOprationResult.Error;
	}

	public MainFrameOprationResult ExecuteUnavailable(IRenranoWindow window)
	{
		return MainFrameOprationResult.Error;
	}

	public override string ToString()
	{
		return ResourceStrings.LookupString(29010);
	}

	public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
