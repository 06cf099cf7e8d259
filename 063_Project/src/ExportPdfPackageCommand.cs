/*
 * Exports a PDF package plus a CSV of attributes into a new timestamped folder. ExportPdfPackage
 * shows the export dialog and creates a folder under the chosen directory named from the current
 * time and the project name. It runs the SaveAsPDF command into that folder, writes the CSV with
 * Write_SchAttributeFile, and creates a marker file beside the folder. Any exception in these
 * steps, including a missing target directory, shows an error message and returns Error. Execute8
 * accepts only zero parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Data.Interface;
using Renrano.Utility;
using RenranoRes = System.LM;
using Renrano.Utility.Collection;
using Renrano.Command.Project.Operation;


internal sealed class ExportPdfPackageCommand : ProjectCommandBase
{
	#region Singleton

	private static ExportPdfPackageCommand _operation;

	private ExportPdfPackageCommand()
	{
	}

	public static ExportPdfPackageCommand GetInstance()
	{

		if (_operation == null)
		{
			_operation = new ExportPdfPackageCommand();
		}

		return _operation;
	}

	#endregion Singleton

	#region ProjectCommandBase

	/// <summary>
	/// Writes one header row, then one row per file in path. The ProjectName attribute leads each
	/// row, followed by the file name and a kind from GetSchemeName, then the remaining attribute
	/// values. The values come in the same order as their keys in the header, so columns line up.
	/// For example, attributes ProjectName=P and Rev=A give the header ProjectName, Caption, Value,
	/// Rev and rows of P, file name, kind, A.
	/// </summary>
	private void Write_SchAttributeFile(IEnumerable<KeyValuePair<string, string>> attributes, string path, string targetName)
	{
		// If no ProjectName key exists, FirstOrDefault yields a default pair whose Value is null.
		var projectName = attributes.Where(x => x.Key == DeviceAttributeTemplate.Key.ProjectName).FirstOrDefault();

		var schematicAttributes = attributes.Where(x => x.Key != DeviceAttributeTemplate.Key.ProjectName);
		var csv = new CSVBuilder();
		var header = new List<string>
			{
				DeviceAttributeTemplate.Key.ProjectName,
				DeviceAttributeTemplate.Info.Caption,
				DeviceAttributeTemplate.Info.Value
			};
		header.AddRange(schematicAttributes.Select(x => x.Key));
		csv.WriteLine(header);

		// The loop finishes before the CSV is exported into this same folder, so the CSV gets no
		// row of its own. Reverse flips the enumeration order.
		foreach (var file in Directory.EnumerateFiles(path).Reverse())
		{
			var list = new List<string>
				{
					projectName.Value,
					Path.GetFileName(file),
					GetSchemeName(file)
				};
			list.AddRange(schematicAttributes.Select(x => x.Value));
			csv.WriteLine(list);
		}

		csv.ExportCSVFile(path.PathCombine(targetName + ExportTypes.SchematicAttribute + ExportConst.FileIdentifierExt.ExportCSVFile));

	}

	/// <summary>
	/// The SchNo marker is tested before the PCB and Sch markers, so a path containing several
	/// markers is classed by the first match. The method returns null when none match.
	/// </summary>
	private string GetSchemeName(string path)
	{

		bool sch = path.Contains(ExportConst.FileIdentifierExt.SaveAsPDF_SchNo);

		//回路番号図
		if (sch)
		{
			return ExportConst.FileIdentifierExt.SchematicSchNo;
		}
		else if (path.Contains(ExportConst.FileIdentifierExt.SaveAsPDF_PCB))
		{
			return ExportConst.FileIdentifierExt.SchematicPcb;
		}
		else if (path.Contains(ExportConst.FileIdentifierExt.SaveAsPDF_Sch))
		{
			return ExportConst.FileIdentifierExt.SchematicSch;
		}

		return null;
	}


	public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
	{
		if (analyzer.Parameters.Count == 0)
		{
			return ExportPdfPackage(projectManager);
		}

		return ProjectOperationResult.Error;
	}

	public ProjectOperationResult ExportPdfPackage(IProjectManager projectManager)
	{
		// The using block disposes the dialog on every return path, including the error paths.
		using (var setting = RenranoModule.UIDialog.CreateExportObbligatoFileDialog(projectManager))
		{
			bool? result = setting.ShowDialog();

			if (result != true)
			{
				return ProjectOperationResult.Error;
			}

			try
			{
				var directory = setting.ExportPath;

				// Throwing here sends a missing directory to the catch below, so the user sees the
				// export error message instead of a folder being created.
				if (!Directory.Exists(directory))
				{
					throw new Exception();
				}

				// The stamp uses the yyyyMMdd_HHmmss format and is joined to the project name with
				// an underscore. The result names the folder, the CSV and the marker file.
				var projectName = DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + projectManager.GetProjectName();

				var outputDirectory = Path.Combine(directory, projectName);

				Directory.CreateDirectory(outputDirectory);

				projectManager.Commands.SaveAsPDF.Exucecute(outputDirectory);

				Write_SchAttributeFile(setting.Attributes, outputDirectory, projectName);

				// The empty marker file is created in the parent directory only after the PDFs and
				// the CSV have been written. Close releases the handle that File.Create returns.
				File.Create(directory.PathCombine(projectName + ExportConst.FileIdentifierExt.DoneFile)).Close();

				RenranoModule.UIDialog.MessageDialog_Show(RenranoRes.GetResource(RenranoRes.Message.Mes_Export), MessageDialog_CaptionType.Notice);

				return ProjectOperationResult.OK;
			}
			catch (Exception)
			{
				RenranoModule.UIDialog.MessageDialog_Show(RenranoRes.GetResource(RenranoRes.Message.Mes_ExportError), MessageDialog_CaptionType.Warning);
				return ProjectOperationResult.Error;
			}
		}
	}

	#endregion ProjectCommandBase

	#region IProjectOperationExecutables

	public override string ToString() => CommandLibrary.PrintSch;

	public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;

	#endregion
}
