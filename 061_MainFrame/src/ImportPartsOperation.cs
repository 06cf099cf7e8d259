/*
 * Imports parts from a file chosen in an open-file dialog or passed as the single command
 * parameter. CheckAndImport opens the source as an IPartsIO and refuses sources whose models need
 * V7 conversion. It then lets the user pick objects to write out as separate files through an
 * ImportPlan, and finally, when the source also holds parts objects, shows the import-objects
 * dialog. Each chosen object is copied into its own new compressed package, and the outcome of
 * each item is collected into a result dialog that is shown once at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Command.MainFrame.Operation;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Web;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;

/// <summary>
/// インポートの処理コマンドクラスです。
/// </summary>
internal sealed class ImportPartsOperation : CommandBase
{
	/// <summary>
	/// Maps each selected search result to a unique destination path in the chosen folder.
	/// GetMessages returns the list that ExportItems fills with saved paths, and it stays null
	/// until SetMessages is called.
	/// </summary>
	public class ImportPlan
	{
		private List<string> messages;

		public ImportItem[] ToItemArray()
		{
			return this.items.ToArray();
		}

		public List<string> GetMessages()
		{
			return this.messages;
		}

		public void SetMessages(List<string> value)
		{
			this.messages = value;
		}

		private List<ImportItem> items = new List<ImportItem>();

		/// <summary>
		/// Names are made unique with a counter kept per generated path. If three results sanitize
		/// to the same name, the first gets the plain name, the second the counter suffix for 1,
		/// and the third the suffix for 2. The loop repeats until it builds a path not yet in the
		/// dictionary.
		/// </summary>
		public ImportPlan(string folder, IEnumerable<SQLite.SearchResult> list)
		{
			Dictionary<string, int> exportNamesCount = new Dictionary<string, int>();
			foreach (var i in list)
			{
				var exportName = BuildFileName(folder, i, 0);
				while (exportNamesCount.ContainsKey(exportName))
				{
					exportNamesCount[exportName]++;
					exportName = BuildFileName(folder, i, exportNamesCount[exportName]);
				}

				exportNamesCount.Add(exportName, 0);

				this.items.Add(new ImportItem()
				{
					FileName = exportName,
					ObjectKey = i.GetObjectKey(),
					SharedName = i.SharedName,
				});
			}
		}

		/// <summary>
		/// Combines the folder with the sanitized shared name, with its extension removed and a
		/// fixed resource suffix added. When count is above zero, a counter suffix formatted from a
		/// resource string is inserted before the fixed suffix, so a count of 0 gives the plain
		/// name.
		/// </summary>
		private string BuildFileName(string path, SQLite.SearchResult info, int count)
		{
			var name = Renrano.Utility.IO.Path.SanitizeFileName(info.SharedName);
			name = System.IO.Path.GetFileNameWithoutExtension(name);
			if (count > 0)
			{
				name +=
					Renrano.Utility.Extension.String_.F(
						ResourceStrings.LookupString(29028),
						count
					);
			}

			name += ResourceStrings.LookupString(29021);

			return System.IO.Path.Combine(path, name);
		}

		public struct ImportItem
		{
			public string FileName;
			public string SharedName;
			public SQLite.ObjectKey ObjectKey;
		}
	}

	private enum ImportCheckResult
	{
		Completed = 1,
		Cancelled = 2,
		NoResults = 3,
		Failed = 4,
	}

	private enum TargetSelectResult
	{
		Selected = 1,
		Skipped = 2,
		Aborted = 3,
	}

	private static ImportPartsOperation instance;

	private ImportPartsOperation()
	{
	}

	public static ImportPartsOperation GetInstance()
	{
		if (instance == null)
		{
			instance = new ImportPartsOperation();
		}

		return instance;
	}

	/// <summary>
	/// Returns true only for Completed. For NoResults it also tells the user that nothing was found
	/// before returning false.
	/// </summary>
	public bool ImportFile(string str, out ImportPlan plan)
	{
		bool isPWDInclude = false;
		switch (CheckAndImport(str, isPWDInclude, out plan))
		{
			case ImportCheckResult.Cancelled: return false;
			case ImportCheckResult.NoResults:
				UIDialog.MessageDialog_Show(
					Renrano_.Message(LM.Message.Mes_ConvertProjectNothingObject),
					MessageDialog_CaptionType.Information,
					MessageBoxButton.OK);
				return false;
			case ImportCheckResult.Failed: return false;
			default: return true;
		}
	}

	/// <summary>
	/// The selection and export step runs first. Only when that step is neither Failed nor
	/// Cancelled is the source searched again for parts objects, which are then handed to the
	/// import-objects dialog. Any other result from the first step ends as Completed.
	/// </summary>
	private ImportCheckResult CheckAndImport(string str, bool isPWDInclude, out ImportPlan result)
	{
		result = null;
		IPartsIO import = OpenPartsIO(str);
		if (import == null)
		{
			return ImportCheckResult.Failed;
		}

		ImportCheckResult check = ImportFromPartsIO(import, isPWDInclude, out result);
		if (check.EqualsAny(ImportCheckResult.Failed, ImportCheckResult.Cancelled))
		{
			return check;
		}

		if (!HasPartsObjects(import))
		{
			return ImportCheckResult.Completed;
		}

		// The first using scope stays open only while the import-objects dialog is shown, and both
		// scopes are disposed when it closes.
		using (UIDialog.SearchObjectsPanel_DragOff.CreateSection_Change(true))
		using (IImportObjectsDialog dialog = UIDialog.CreateImportObjectsDialog(str, import))
		{
			dialog.ShowDialog();
			return ImportCheckResult.Completed;
		}
	}

	/// <summary>
	/// Stops with Failed, before any dialog is shown, when a model in the source needs V7
	/// conversion. Stops with NoResults when the source holds no objects at all.
	/// </summary>
	private ImportCheckResult ImportFromPartsIO(IPartsIO io, bool isPWDInclude, out ImportPlan result)
	{
		result = null;
		using (SQLite sqlite = io.CreateReadonlySQLite())
		{
			bool needsConvert = NeedsV7Conversion(sqlite);
			if (needsConvert)
			{
				UIDialog.MessageDialog_Show(
					Renrano_.Message(LM.Message.Mes_Mng_FileConvertUnsupportedConvert),
					MessageDialog_CaptionType.Warning);
				return ImportCheckResult.Failed;
			}

			SQLite.SearchResult[] infos = SearchAll(sqlite);
			if (!infos.Any())
			{
				return ImportCheckResult.NoResults;
			}

			// The flag given to the selection dialog comes from the source itself. When parts
			// objects exist, closing that dialog without confirming skips only the export step.
			isPWDInclude = HasPartsObjects(io);
			switch (SelectTargets(infos, isPWDInclude, out result))
			{
				case TargetSelectResult.Selected:
					ExportItems(io, result);
					break;
				case TargetSelectResult.Aborted:
					return ImportCheckResult.Cancelled;
				case TargetSelectResult.Skipped:
				default:
					break;
			}
		}

		return ImportCheckResult.Completed;
	}

	/// <summary>
	/// Compressed packages are extracted and set up before use, while any other path is opened
	/// directly. A null result from either route means the file could not be opened.
	/// </summary>
	private IPartsIO OpenPartsIO(string str)
	{
		IPartsIO result;
		if (PartsExportCompressIO.Supported(str))
		{
			result = PartsExportCompressIO.CreateAndExtract(str);
			if (result == null)
			{
				return null;
			}

			result.Setup();
			return result;
		}

		result = Parts.CreatePartsIO(str, false, true);
		if (result == null)
		{
			return null;
		}

		return result;
	}

	/// <summary>
	/// Each call opens and disposes its own read-only connection to search for parts objects.
	/// </summary>
	private bool HasPartsObjects(IPartsIO io)
	{
		using (var sQLite = io.CreateReadonlySQLite())
		{
			var results = SearchPartsObjects(sQLite);
			return results.Any();
		}
	}

	private SQLite.SearchResult[] SearchAll(SQLite sqlite)
	{
		return sqlite.Search(SQLite.Ops.all_objects).ToArray();
	}

	private SQLite.SearchResult[] SearchPartsObjects(SQLite sqlite)
	{
		return sqlite
			.Search(
				new IPartsIO_SearchArgs()
				{
					ope = IPartsIO_SearchArgs.operations.use_query,
					subtypes = Parts.Header.Subtypes_ALL_ignore_project,
				}
			)
			.results
			.ToArray();
	}

	/// <summary>
	/// Reads identifier strings with a resource query. Strings recognized as project models are
	/// checked first, then strings recognized as footprint models, and unrecognized strings are
	/// skipped. The first model that needs V7 conversion returns true. A single ProjectNode and a
	/// single FootPrint are reused, each set to every model in turn.
	/// </summary>
	private bool NeedsV7Conversion(SQLite sqlite)
	{
		string[] s_list = sqlite.Query<string>(ResourceStrings.LookupString(29138)).ToArray();
		ProjectNode v5project = new ProjectNode() { Type = ResourceStrings.LookupString(29074) };
		FootPrint footPrint = new FootPrint();
		foreach (var str in s_list)
		{
			if (ProjectNode.Models_PCBFileIdentifier.Parse(str) ==
			    ProjectNode.PCBFileIdentifier_Model._Unknown)
			{
				continue;
			}

			v5project.SetOriginModel(str);
			if (v5project.NeedV7Convert())
			{
				return true;
			}
		}

		foreach (var str in s_list)
		{
			if (FootPrint.Models.Parse(str) == FootPrint.Model._Unknown)
			{
				continue;
			}

			footPrint.SetOriginModel(str);
			if (footPrint.NeedV7Convert())
			{
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// A dialog result of false or null counts as not confirmed.
	/// </summary>
	private TargetSelectResult SelectTargets(SQLite.SearchResult[] infos,
		bool isPWDInclude,
		out ImportPlan result)
	{
		result = null;
		using (ISelectTargetProjectDialog dialog = UIDialog.CreateSelectTargetProjectDialog(infos, isPWDInclude))
		{
			if (!dialog.ShowDialog().GetValueOrDefault())
			{
				if (isPWDInclude)
				{
					return TargetSelectResult.Skipped;
				}

				return TargetSelectResult.Aborted;
			}

			result = new ImportPlan(dialog.GetExportPath(), dialog.GetTargetProjects());
		}

		return TargetSelectResult.Selected;
	}

	/// <summary>
	/// The success list is attached to the plan before the loop, so the caller's plan sees the same
	/// list filled in place. An item whose file already exists, or whose full path is longer than
	/// 250 characters, is reported as a warning and not written. An exception during a write is
	/// reported as an error, and the loop moves on to the next item.
	/// </summary>
	private void ExportItems(IPartsIO io, ImportPlan export)
	{
		List<string> succeededPaths = new List<string>();
		export.SetMessages(succeededPaths);
		using (MessageListDialog dialog = CreateResultDialog())
		{
			foreach (var info in export.ToItemArray())
			{
				try
				{
					if (System.IO.File.Exists(info.FileName))
					{
						dialog.AddMessage(
							MessageCaptionType.Warning,
							new[]
							{
								info.SharedName,
								info.FileName,
								Renrano_.Message(LM.Message.Mes_SameNameInFolder),
							});
						continue;
					}

					if (info.FileName.Length > 250)
					{
						dialog.AddMessage(
							MessageCaptionType.Warning,
							new[]
							{
								info.SharedName,
								info.FileName,
								Renrano_.Message(LM.Message.Mes_ConvertProjectLongName),
							});
						continue;
					}

					ExportObject(io, info.FileName, info.ObjectKey);
					dialog.AddMessage(
						MessageCaptionType.Information,
						new[]
						{
							info.SharedName,
							info.FileName,
							Renrano_.Message(LM.Message.Mes_Export),
						});
					// ExportObject throws when the object was not reported complete, so only
					// saved paths are recorded.
					succeededPaths.Add(info.FileName);
				}
				catch (Exception error)
				{
					dialog.AddMessage(
						MessageCaptionType.Error,
						new[] { info.SharedName, info.FileName, error.Message });
				}
			}

			dialog.ShowDialog();
		}
	}

	/// <summary>
	/// The three columns (name, file name, result) match the three-element arrays passed to
	/// AddMessage.
	/// </summary>
	private static MessageListDialog CreateResultDialog()
	{
		var dialog =
			new MessageListDialog(MessageListDialog.ButtonType.OK, MessageCaptionType.Information)
			{
				TopMessage = Renrano_.Message(LM.Message.Mes_Export),
			};
		dialog.ResetColumns();
		dialog.AddColumn(Renrano_.Message(LM.String.Str_Name), 200d);
		dialog.AddColumn(Renrano_.Message(LM.String.Str_FileName), 150d);
		dialog.AddColumn(Renrano_.Message(LM.String.Str_Result), 350d);
		return dialog;
	}

	/// <summary>
	/// Builds a fresh package and saves it to the temporary import directory. It then imports only
	/// the given key from the source into that package with the overrides operation. The package is
	/// written to the destination only if the import reports the key as complete; otherwise the
	/// method throws, so ExportItems records an error.
	/// </summary>
	private static void ExportObject(
		IPartsIO sourceIO,
		string destinationFilename,
		SQLite.ObjectKey key
	)
	{
		using (var destinationIO = PartsExportCompressIO.CreateNew())
		{
			var IO = destinationIO.Setup();
			var tempDirectory = Directory.TemporaryImportDirectory;
			IO.Save(tempDirectory, null, null);
			IPartsIO_ImportArgs args = new IPartsIO_ImportArgs();
			args.io = sourceIO;
			args.Ope = IPartsIO_ImportArgs.ImportOpes.overrides;
			args.IsAllObjectImport = false;
			args.TargetObjectIDs = new SQLite.ObjectKey[] { key };
			args.ImportPWD = SQLite.ObjectKey.Create(tempDirectory.Path);
			bool isComplete = IO.Import(args).CompleteObjectIDs.Type1s().Contains(key);
			if (!isComplete)
			{
				throw new InvalidOperationException(Renrano_.Message(LM.Message.Mes_ExportError));
			}

			destinationIO.Save(destinationFilename);
		}
	}

	/// <summary>
	/// Zero parameters asks the user for a file, and exactly one parameter must convert to a string
	/// path. Any other count, or a failed conversion, returns Error.
	/// </summary>
	public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer command)
	{
		int paramCount = command.Parameters.Count;
		switch (paramCount)
		{
			case 0: return ImportFromDialog(window);

			case 1:
				if (!
				   ParameterConverter.Instance.ConvertArgs<string>(
					   command.Parameters,
					   out var filename
				   ))
				{
					return MainFrameOprationResult.Error;
				}

				return ImportFromPath(window, filename);

			default: return MainFrameOprationResult.Error;
		}
	}

	/// <summary>
	/// Cancelling the open-file dialog returns Error.
	/// </summary>
	public MainFrameOprationResult ImportFromDialog(IRenranoWindow window)
	{
		using (FileDialog.OpenFileDialogEx ofd = FileDialog.CreateOpenQcomFileDialog())
		{
			if (ofd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			{
				return MainFrameOprationResult.Error;
			}

			return ImportFromPath(window, ofd.FileName);
		}
	}

	/// <summary>
	/// Only Completed maps to OK, and the plan produced along the way is not used here.
	/// </summary>
	public MainFrameOprationResult ImportFromPath(IRenranoWindow window, string filename)
	{
		bool isPWDSearchTest = true;
		if (CheckAndImport(filename, isPWDSearchTest, out var export) == ImportCheckResult.Completed)
		{
			return MainFrameOprationResult.OK;
		}

		return MainFrameOprationResult.Error;
	}

	public override string ToString()
	{
		return ResourceStrings.LookupString(29042);
	}

	public override ApplicationRole.LimitStateType LimitState
	{
		get { return ApplicationRole.LimitStateType.ViewerLimit; }
	}
}
