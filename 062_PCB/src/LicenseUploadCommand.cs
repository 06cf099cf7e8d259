/*
 * Sends the board to a web service after an authorization call. It queries demitasnx_auth and
 * shows an error or information dialog depending on the reply. When the reply allows it, the user
 * picks an entry from the returned list. The command then writes ODB data into a fresh temporary
 * folder and posts the first file found there, with the chosen id, to demitasnx_post. Values
 * filled by the auth call feed the upload step, and every path returns INVALID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Http;
using Renrano.Utility.Type;
using Renrano.Type;
using RenranoModule = Renrano.Interface.RenranoModule;
using MessageDialog_CaptionType = Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

internal sealed class LicenseUploadCommand : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return ExecuteLicenseUpload(window, mgr);
		}
		return OperationResult.INVALID;
	}

	/// <summary>
	/// Zero parameters go to the window's DEMITASNX command object and are reported as handled.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 0:
			window.CommandManager.Commands.DEMITASNX.Exucecute();
			return true;
		default:
			return false;
		}
	}

	/// <summary>
	/// is_valid gates the upload. list_list starts empty, and error_str is forwarded unchanged in
	/// the upload parameters.
	/// </summary>
	public OperationResult ExecuteLicenseUpload(IPCBDataCore iWindow, DetailCommandModeManager iCommandMode)
	{
		List<object> list_list = new List<object>();
		string error_str = null;
		string error_status = null;
		bool is_valid = false;
		try
		{
			using (HttpTemporaryResponse httpResponse = Rest.ApiCall(Renrano.Data.Web.Rest.APIs.demitasnx_auth))
			{
				if (httpResponse?.StatusCode == HttpStatusCode.OK)
				{
					// is_valid becomes true only when the field is present and ToBool3 yields
					// false. A missing field makes the chain null, which does not equal false.
					is_valid = httpResponse.ResponseJson[StringTable.GetString(35445)]?.ToStringOrNull().ToBool3() == false;
					error_str = httpResponse.ResponseJson[StringTable.GetString(35455)]?.ToStringOrNull();
					list_list = httpResponse.ResponseJson[StringTable.GetString(35449)]?.ToObject<List<object>>();
					error_status = httpResponse.ResponseJson[StringTable.GetString(35424)]?.ToStringOrNull();
					httpResponse.ResponseJson[StringTable.GetString(35435)]?.ToStringOrNull();
					// When not valid, a status that differs from the expected table string shows
					// the error dialog and ends the command. A matching status shows an
					// information dialog and then falls through to the final INVALID, because
					// is_valid stays false.
					if (!is_valid)
					{
						if (error_status != StringTable.GetString(35411))
						{
							RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.AjaxModulError), MessageDialog_CaptionType.Error);
							return OperationResult.INVALID;
						}
						using (IDemitasnxMsgDialog demitasnxMsgDialog = RenranoModule.UIDialog.CreateDemitasnxMsgDialog(iWindow, LanguageMessages.GetResource(LanguageMessages.Message.AjaxModulErrorC1), MessageDialog_CaptionType.Information))
						{
							demitasnxMsgDialog.ShowDialog();
						}
					}
				}
				else
				{
					RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.AjaxModulError), MessageDialog_CaptionType.Error);
					return OperationResult.INVALID;
				}
			}
		}
		catch (Exception)
		{
		}
		// Exceptions in the auth step are swallowed, so execution continues here with whatever
		// values were set before the throw. is_valid may already be true if the throw came after
		// its assignment.
		if (is_valid)
		{
			try
			{
				Dictionary<string, string> list_pair = new Dictionary<string, string>();
				// Entries that are not Dictionary<string, object> are skipped, and null ids or
				// values are left out. A missing key makes the indexer throw, and a repeated id
				// makes Add throw; both end in the catch below.
				foreach (Dictionary<string, object> item in list_list?.OfType<Dictionary<string, object>>())
				{
					string key = item[StringTable.GetString(35399)].ToStringOrNull();
					string value = item[StringTable.GetString(35396)].ToStringOrNull();
					if (key != null && value != null)
					{
						list_pair.Add(key, value);
					}
				}
				string selected_env_name;
				using (IDemitasnxExecuteDialog demitasnxExecuteDialog = RenranoModule.UIDialog.CreateDemitasnxExecuteDialog(iWindow, list_pair))
				{
					// If ShowDialog returns false or null, the command ends without an upload.
					bool? dialogResult = demitasnxExecuteDialog.ShowDialog();
					if (!dialogResult.GetValueOrDefault())
					{
						return OperationResult.INVALID;
					}
					selected_env_name = demitasnxExecuteDialog.GetSelectedLicenseId();
				}
				// An empty selection, or a window that cannot export, stops the command before any
				// file is written.
				if (selected_env_name.IsEmpty())
				{
					return OperationResult.INVALID;
				}
				if (!iWindow.IsCanExport())
				{
					return OperationResult.INVALID;
				}
				// A random name with its extension stripped serves as this run's folder name under
				// the temporary path for the ODB output.
				string randomName = System.IO.Path.GetFileNameWithoutExtension(System.IO.Path.GetRandomFileName());
				string odbFileName = Renrano.Utility.Const.ApplicationPath.GetTemporaryPath(new string[2]
				{
					StringTable.GetString(35402),
					randomName
				});
				using (CreateOdbCommand createOdbCommand = new CreateOdbCommand())
				{
					if (!createOdbCommand.Create(iWindow, odbFileName, iWindow.Environment.OdbSetting, true, true))
					{
						RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.AjaxModulError), MessageDialog_CaptionType.Error);
						return OperationResult.INVALID;
					}
				}
				// The folder is listed and its first file is uploaded. If the folder is empty,
				// FileInfo receives null and throws into the catch.
				string fileRhino = System.IO.Directory.GetFiles(odbFileName).FirstOrDefault();
				Parameter parameter = new Parameter();
				parameter.Add(StringTable.GetString(35455), error_str);
				parameter.Add(StringTable.GetString(62896), selected_env_name);
				parameter.Add(StringTable.GetString(62885), new System.IO.FileInfo(fileRhino));
				using (HttpTemporaryResponse httpResponse3 = Rest.ApiCall(Renrano.Data.Web.Rest.APIs.demitasnx_post, parameter))
				{
					if (httpResponse3?.StatusCode == HttpStatusCode.OK)
					{
						// Only a reply whose flag is false shows the information dialog. Any other
						// reply, including a non-OK status, reaches the error dialog after this
						// block.
						bool? resultFlag = httpResponse3.ResponseJson[StringTable.GetString(35445)].ToStringOrNull().ToBool3();
						httpResponse3.ResponseJson[StringTable.GetString(35424)].ToStringOrNull();
						httpResponse3.ResponseJson[StringTable.GetString(35435)].ToStringOrNull();
						if (resultFlag == false)
						{
							using (IDemitasnxMsgDialog demitasnxMsgDialog2 = RenranoModule.UIDialog.CreateDemitasnxMsgDialog(iWindow, LanguageMessages.GetResource(LanguageMessages.Message.AjaxModulErrorC2), MessageDialog_CaptionType.Information))
							{
								demitasnxMsgDialog2.ShowDialog();
								return OperationResult.INVALID;
							}
						}
					}
					RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.AjaxModulError), MessageDialog_CaptionType.Error);
					return OperationResult.INVALID;
				}
			}
			catch (Exception)
			{
				RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.AjaxModulError), MessageDialog_CaptionType.Error);
				return OperationResult.INVALID;
			}
			finally
			{
				// Runs on every exit from the upload try, including each early return and the
				// catch.
				Renrano.Utility.GCs.RunGC();
			}
		}
		return OperationResult.INVALID;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 0:
			return CommandEntryType.NOT_INPUT;
		default:
			return CommandEntryType.NOT_INPUT;
		}
	}

	public override string ToString()
	{
		return StringTable.GetString(62880);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
