/*
 * Opens the project settings dialog as a project command and, when the user confirms it, refreshes
 * each sheet and PCB core that has an active document so it reflects the new settings. Execute8
 * accepts only the parameterless form: any parameter yields Error, otherwise it hands off to
 * ShowSettingDialog.
 */
using System.Linq;

using Renrano.Command.Project.Operation;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;

internal sealed class ProjectSettingOperation
	: ProjectCommandBase
{
	/// <summary>
	/// Lazily created single instance; the private constructor leaves GetInstance as the only way
	/// to obtain it.
	/// </summary>
	private static ProjectSettingOperation _Instance = null;
	private ProjectSettingOperation() { }
	public static ProjectSettingOperation GetInstance()
	{
		if (_Instance == null)
			_Instance = new ProjectSettingOperation() ;
		return _Instance ;
	}

	public override ProjectOperationResult Execute8(Renrano.Interface.Manager.IProjectManager x, Renrano.Utility.Command.CommandAnalyzer y)
	{
		if(y.Parameters.Count == 0)
			return this.ShowSettingDialog(x) ;
		else
			return ProjectOperationResult.Error ;
	}
	public ProjectOperationResult ShowSettingDialog(Renrano.Interface.Manager.IProjectManager x)
	{
		using(var mainDialog = RenranoModule.UIDialog.CreateProjectSettingDialog(x, AbstractSettingDialog_StartupType.Project))
		{
			var r = mainDialog.ShowDialog() ;
			// ShowDialog returns a nullable bool, so cancel or close (false or null) skips the
			// refresh, yet the method still reports OK.
			if(r == true)
			{
				foreach(var dataCore in ((IProjectManagerData)x).Sheets().OfType<IDataCore>())
				{
					// Cores without an open document are skipped; only ones showing a document get
					// refreshed.
					if(dataCore.ActiveDocument != null)
						dataCore.CommandManager.Commands.Refresh.Exucecute() ;
				}
				foreach(var pcbCore in ((IProjectManagerData)x).PCBs().OfType<IPCBDataCore>())
				{
					if(pcbCore.ActiveDocument != null)
						pcbCore.CommandManager.Commands.Refresh.Exucecute() ;
				}
			}
		}
		return ProjectOperationResult.OK ;
	}
	public override string ToString() { return StringTable.cbx(36306) ; }
	public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState
	{
		get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ; }
	}
}
