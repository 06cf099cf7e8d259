/*
 * Opens parts documents from a multi-select dialog or from up to three command parameters. Every
 * route ends in the four-argument overload, which tries steps in order. First
 * ReadFileOperator.TryOpenFile is tried on the path. Next a parts Header is built from the path
 * and activated or opened, and last a document is opened for that header with the added flag. The
 * shorter overloads supply an empty option and added set to false.
 */
using System.IO;
using System.Windows.Controls;
using Renrano.Command.MainFrame.DetailCommand;
using Renrano.Command.MainFrame.Operation;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;

internal sealed class OpenPartCommand : CommandBase
{
	private static OpenPartCommand instance;

	private OpenPartCommand()
	{
	}

	public static OpenPartCommand GetInstance()
	{
		if (instance == null)
		{
			instance = new OpenPartCommand();
		}
		return instance;
	}

	/// <summary>
	/// Accepts zero to three parameters: three convert to string, string and bool, two to two
	/// strings, and one to a single string. Any other count, or a failed conversion, returns Error.
	/// For example, ("p", "o", true) calls the four-argument overload with added true.
	/// </summary>
	public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer analyzer)
	{
		int count = analyzer.Parameters.Count;
		if (count == 0)
		{
			return Execute(window);
		}
		string fileName;
		if (count != 1)
		{
			if (count != 2)
			{
				if (count != 3)
				{
					return MainFrameOprationResult.Error;
				}
				if (!ParameterConverter.Instance.ConvertArgs<string, string, bool>(analyzer.Parameters, out fileName, out var option, out var added))
				{
					return MainFrameOprationResult.Error;
				}
				return Execute(window, fileName, option, added);
			}
			if (!ParameterConverter.Instance.ConvertArgs<string, string>(analyzer.Parameters, out fileName, out var option2))
			{
				return MainFrameOprationResult.Error;
			}
			return Execute(window, fileName, option2);
		}
		if (!ParameterConverter.Instance.ConvertArgs<string>(analyzer.Parameters, out fileName))
		{
			return MainFrameOprationResult.Error;
		}
		return Execute(window, fileName);
	}

	/// <summary>
	/// This dialog path has no try/catch, so exceptions leave the method. A dialog that is not
	/// accepted returns Error. Each selected header is opened with an empty option and added false,
	/// and per-item results are ignored, so acceptance always returns OK.
	/// </summary>
	public MainFrameOprationResult Execute(IRenranoWindow window)
	{
		using (IOpenPartsDialog openPartsDialog = RenranoModule.UIDialog.CreateOpenPartsDialog(Renrano.Data.IO.Parts.Header.SubTypes.Parts, FileAccess.ReadWrite))
		{
			openPartsDialog.SelectionMode = SelectionMode.Extended;
			if (((IDialog)openPartsDialog).ShowDialog() == true)
			{
				bool added = false;
				foreach (PartsBase objectHeader in openPartsDialog.ObjectHeaders)
				{
					Execute(window, objectHeader.Path, string.Empty, added);
				}
				return MainFrameOprationResult.OK;
			}
		}
		return MainFrameOprationResult.Error;
	}

	public MainFrameOprationResult Execute(IRenranoWindow window, string fileName)
	{
		bool added = false;
		return Execute(window, fileName, string.Empty, added);
	}

	public MainFrameOprationResult Execute(IRenranoWindow window, string fileName, string option)
	{
		bool added = false;
		return Execute(window, fileName, option, added);
	}

	/// <summary>
	/// A null fileName becomes empty before any use. The first step that succeeds returns OK. Error
	/// comes only when Header.Create gives null or both header-based opens fail.
	/// </summary>
	public MainFrameOprationResult Execute(IRenranoWindow window, string fileName, string option, bool added)
	{
		if (fileName == null)
		{
			fileName = string.Empty;
		}
		ReadFileOperator readFileOperator = new ReadFileOperator(window);
		if (readFileOperator.TryOpenFile(fileName))
		{
			return MainFrameOprationResult.OK;
		}
		// Reached only when TryOpenFile did not handle the path.
		Renrano.Data.IO.Parts.Header header = Renrano.Data.IO.Parts.Header.Create(fileName, null);
		if (header == null)
		{
			return MainFrameOprationResult.Error;
		}
		if (readFileOperator.ActivateOrOpenHeader(header))
		{
			return MainFrameOprationResult.OK;
		}
		// OpenHeaderDocument runs only after ActivateOrOpenHeader has returned false for the same
		// header.
		if (readFileOperator.OpenHeaderDocument(header, added))
		{
			return MainFrameOprationResult.OK;
		}
		return MainFrameOprationResult.Error;
	}

	public override string ToString()
	{
		return ResourceStrings.LookupString(30455);
	}

	public override ApplicationRole.LimitStateType LimitState
	{
		get
		{
			return ApplicationRole.LimitStateType.None;
		}
	}
}
