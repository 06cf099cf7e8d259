/*
 * Command obtained through GetInstance that dispatches on parameter count. No parameters go to the
 * parameterless overload, and exactly one string goes to the file-name overload. Any other count,
 * or a failed string conversion, returns Error.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;

internal sealed class PlaceholderCommand : CommandBase
{
	private static PlaceholderCommand instance;

	private PlaceholderCommand()
	{
	}

	public static PlaceholderCommand GetInstance()
	{
		if (instance == null)
		{
			instance = new PlaceholderCommand();
		}
		return instance;
	}

	/// <summary>
	/// With one parameter, the conversion to a string must succeed before the file-name overload is
	/// reached.
	/// </summary>
	public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer analyzer)
	{
		int count = analyzer.Parameters.Count;
		if (count == 0)
		{
			return Execute(window);
		}
		if (count != 1)
		{
			return MainFrameOprationResult.Error;
		}
		if (!ParameterConverter.Instance.ConvertArgs<string>(analyzer.Parameters, out string fileName))
		{
			return MainFrameOprationResult.Error;
		}
		return Execute(window, fileName);
	}

	public MainFrameOprationResult Execute(IRenranoWindow window)
	{
		return MainFrameOprationResult.Error;
	}

	public MainFrameOprationResult Execute(IRenranoWindow window, string fileName)
	{
		return MainFrameOprationResult.Error;
	}

	public override string ToString()
	{
		return ResourceStrings.LookupString(30397);
	}

	/// <summary>
	/// The other open commands report None here, but this command reports ViewerLimit.
	/// </summary>
	public override ApplicationRole.LimitStateType LimitState
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
