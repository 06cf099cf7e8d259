/*
 * Adds a schematic file to the project as a sheet, taking the path from an open-file dialog or
 * from the command parameters. Each add path ends in AddSchematicWithFrame, which prepares the
 * frame first. For an empty project it copies a default schematic environment into the project.
 * Otherwise, when no sheet name is given and a default frame path is set, it loads that frame,
 * merges its attribute values with those of the existing sheets through a dialog, and saves the
 * result to a temporary file. The sheet is then added through AddSheetAs with a callback that
 * applies the frame.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Renrano.Data.Web;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Command.Project.Operation;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Data.IO;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.Manager;
using Renrano.Interface;
using Renrano.Utility.Const;
using Environment = Renrano.Data.Web.Environment;
using FileDialog = Renrano.Utility.Dialog.FileDialog;
using Renrano.Data.Interface;
using Frame = Renrano.Data.Frame;
using IRenranoService = Renrano.Interface.IRenranoService;

/// <summary>
/// 回路図ファイルを開いてプロジェクトに追加するコマンドの処理です
/// </summary>
internal sealed class OpenSchematicCommand : ProjectCommandBase
{
	/// <summary>
	/// Single shared instance, created lazily by GetInstance.
	/// </summary>
	private static OpenSchematicCommand instance = null;
	private OpenSchematicCommand()
	{
	}
	public static OpenSchematicCommand GetInstance()
	{
		if (instance == null)
		{
			instance = new OpenSchematicCommand();
		}
		return instance;
	}
	public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
	{
		// Parameters convert in order as (name), (name, filePath) or (name, sheetName, filePath);
		// a failed conversion or any other count gives Error.
		switch (analyzer.Parameters.Count)
		{
			case 1:
				if (!ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out string args))
				{
					return ProjectOperationResult.Error;
				}
				return OpenSchematicFromDialog(projectManager, args);
			case 2:
				if (!ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out string args2, out string args3))
				{
					return ProjectOperationResult.Error;
				}
				return AddSchematic(projectManager, args2, args3);
			case 3:
				if (!ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out string args4, out string args5, out string args6))
				{
					return ProjectOperationResult.Error;
				}
				return AddSchematicWithFrame(projectManager, args4, args5, args6);
			default:
				return ProjectOperationResult.Error;
		}
	}
	/// <summary>
	/// Cancelling the dialog returns Error without touching the project.
	/// </summary>
	public ProjectOperationResult OpenSchematicFromDialog(IProjectManager projectManager, string name)
	{
		ProjectOperationResult result2 = default(ProjectOperationResult);
        using (FileDialog.OpenFileDialogEx openFileDialogEx = FileDialog.CreateOpenSchFileDialog())
        {
            if (openFileDialogEx.ShowDialog() == DialogResult.OK) {
                ProjectOperationResult result = AddSchematic(projectManager, name, openFileDialogEx.FileName);
                result2 = result;
            } else
                result2 = ProjectOperationResult.Error;
        }
		return result2;
	}
	public ProjectOperationResult AddSchematic(IProjectManager projectManager, string name, string filePath)
	{
		// Passes null as the sheet name, so the sheet name is left to AddSheetAs.
		return AddSchematicWithFrame(projectManager, name, null, filePath);
	}

	public ProjectOperationResult AddSchematicWithFrame(IProjectManager projectManager, string name, string sheetName, string filePath)
	{
		try
		{
			string defaultFrameFileName = string.Empty;
			// With no sheets yet, the default schematic environment becomes both the schematic and
			// the project environment, and no frame merge is done.
			if (projectManager.Sheets.Count() == 0)
			{
				var settings = Environment.CreateDefault(Environment.ElementsType.Schematic);
				if (settings == null)
				{
					return ProjectOperationResult.Error;
				}
				else
				{
					Environment.SetValue(projectManager.SchematicEnvironment, settings);
					Environment.SetValue(projectManager.ProjectEnvironment, settings);
				}
			}
            else if (sheetName.IsEmpty() && !string.IsNullOrEmpty(projectManager.ProjectEnvironment.DefaultFramePath))
            {
				// If loading returns null, defaultFrameFileName stays empty and the callback falls
				// back to DefaultFramePath.
				Frame frame = Parts.LoadSchBody<Frame>(projectManager.ProjectEnvironment.DefaultFramePath);
				if (frame != null)
				{
					Dictionary<string, List<AttributeText>> attributes = new Dictionary<string, List<AttributeText>>();
					Dictionary<string, int> usingframeatris = new Dictionary<string, int>();
					using (var form = RenranoModule.UIDialog.CreateFrameAttributeMargeDialog())
					{
						form.SetFrameAttributes(frame);
						// Sheets is non-empty here because the empty case took the other branch,
						// so First has an element to return.
						form.SetFrameAttributes(projectManager.Sheets, projectManager.Sheets.First());

						// Counts how often each attribute name appears in the dialog's list,
						// skipping names that start with the Frame_ prefix.
						foreach (string frameAttributeName in form.AttributeNameList)
						{
							if (frameAttributeName.IndexOf(DefinitionedAttributePrefixs.Frame_.ToString()) == 0)
							{
								continue;
							}

							if (!usingframeatris.ContainsKey(frameAttributeName))
							{
								usingframeatris[frameAttributeName] = 0;
							}

							usingframeatris[frameAttributeName]++;
						}

						foreach (string attributename in form.AttributeList.Keys)
						{
							// Only attributes whose extended list is non-null and non-empty are
							// kept; the dictionary holds that same list object, so the Adds below
							// append to it.
							if (form.ExtendAttributeList[attributename] != null && form.ExtendAttributeList[attributename].Count > 0)
							{
								if (!attributes.ContainsKey(attributename))
								{
									attributes[attributename] = form.ExtendAttributeList[attributename];
								}
							}
						}
						// Each node's selected value is appended as an AttributeText, but only for
						// attributes kept above.
						foreach (IFrameAttributeMargeNode node in form.Nodes)
						{
							if (attributes.ContainsKey(node.Attribute))
							{
								attributes[node.Attribute].Add(form.GetAttributeText(node.Attribute, node.SelectedValue));
							}
						}
					}

					// フレーム枠のアトリビュートテキスト編集
					foreach (AttributeText attributeText in frame.GetInnerAttributeTexts())
					{
						// Texts sharing an attribute take values from the front of its list in
						// order, and the last entry is never removed; for example, a list [A, B]
						// fills three such texts with A, B, B.
						if (attributes.ContainsKey(attributeText.SharedAttribute))
						{
							attributeText.Content = attributes[attributeText.SharedAttribute].First().Content;
                            attributeText.Visible = attributes[attributeText.SharedAttribute].First().Visible;
							if (attributes[attributeText.SharedAttribute].Count > 1)
							{
								attributes[attributeText.SharedAttribute].RemoveAt(0);
							}
						}
					}
					// The merged frame is saved to a temporary file, and the callback applies that
					// file instead of the default frame path.
					defaultFrameFileName = frame.SaveToTemporary();
				}
			}
		
			// Run by AddSheetAs on the new sheet: a merged temporary frame takes precedence, else
			// the project's default frame path is applied with an empty second argument, and the
			// sheet's Catetaker is then reset.
			Action<IDataCoreInfo> setting = delegate (IDataCoreInfo info)
			{
				IDataCore dc = info as IDataCore;
                if (!string.IsNullOrEmpty(defaultFrameFileName))
                {
                    dc.CommandManager.Commands.SetFrame.Exucecute(defaultFrameFileName);
                } else if (!string.IsNullOrEmpty(projectManager.ProjectEnvironment.DefaultFramePath))
                {
                    dc.CommandManager.Commands.SetFrame.Exucecute(projectManager.ProjectEnvironment.DefaultFramePath, string.Empty);
                } 
				dc.Catetaker.Reset();
			};

            // The returned key must resolve to an existing sheet; otherwise the method falls
            // through to Error.
            string text = projectManager.AddSheetAs(sheetName, filePath, true, setting);
			IDataCore sheet = projectManager.Sheet(text);
			if (sheet != null)
			{
				projectManager.Catetaker.Reset();
				((IRenranoService)projectManager.ParentWindow).ProjectWindow.Refresh();

                // For an ICpmProjectManager whose project has a CpmFileIdMapper, the new sheet is
                // marked as not dirty.
                if (projectManager is ICpmProjectManager && projectManager.Project.CpmFileIdMapper != null)
                {
                    sheet.IsDirty = false;
                }

                // The project Catetaker reset and the window refresh run again after the dirty
                // flag change.
                projectManager.Catetaker.Reset();
                ((IRenranoService)projectManager.ParentWindow).ProjectWindow.Refresh();

                return ProjectOperationResult.OK;
			}	
		}
		catch (Exception e)
		{
			// Any exception from loading, the dialog or adding the sheet is shown to the user and
			// falls through to Error.
			ExceptionTool.Trap_ShowMessage(e);
		}
		return ProjectOperationResult.Error;
	}
	public override string ToString()
	{
		// The command's display text comes from the string table.
		return StringTable.LoadString(35552);
	}

	public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
