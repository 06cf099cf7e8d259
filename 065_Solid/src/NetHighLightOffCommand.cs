internal sealed partial class NetHighLightOffCommand : CommandBase {

	public override Renrano.Type.SolidDetailCmdExecuteType ExecuteType {
		get {
			return Renrano.Type.SolidDetailCmdExecuteType.NONE_SELECTED;
		}
	}


	private NetHighLightOffCommand() {
	}


	public static NetHighLightOffCommand GetInstance() {
		if (instance == null) {
			instance = new NetHighLightOffCommand();
		}
		return instance;
	}


	public override Renrano.Utility.Type.OperationResult Execute(Renrano.Interface.Manager.ISolidDataCore dataCore, int x, int y) {
		// Nothing is done when highlighting is already off, and Success is still returned.
		if (dataCore.DataManager.SolidScene.ShowNetHighLight) {
			// Cancel-key input is switched on for the scope of this section.
			using (dataCore.DataManager.SolidScene._IsCancelKeyInput.CreateSection_Change(true)) {
				string message = System.LM.GetResource(System.LM.Message.Mes_3D_NetHighLightOff);
				// The progress counter has two steps: one before the model colours are changed and
				// one after the redraw.
				using (Renrano.Interface.UI.Window.IProgressCounter progress = ((Renrano.Interface.IRenranoService)((Renrano.Interface.Manager.IDataCoreBase)dataCore).ParentWindow).StatusBar.CreateProgressCounter(message, 2)) {
					progress.CurrentStep++;
					foreach (Renrano.Data.Solid.DrawData.MeshModel model in dataCore.DataManager.ModelList) {
						// Models that show layer colour get material 1; all other models get
						// material 0.
						if (!model.SetShowLayerColor) {
							model.SetMaterialWithChildren(0);
						} else {
							model.SetMaterialWithChildren(1);
						}
					}
					dataCore.DataManager.SolidScene.ShowNetHighLight = false;
					foreach (Renrano.Data.Solid.DrawModelManager manager in dataCore.DataManager.DrawModelManagerList) {
						manager.NetHighLight = false;
					}
					// The refresh and the control invalidation run after every flag is cleared, so
					// the redraw sees the final state.
					dataCore.CommandManager.Commands.Refresh.Exucecute();
					((Renrano.Data.Solid.DrawData.Scene)dataCore.DataManager.SolidScene).RenderingControl.Invalidate();
					progress.CurrentStep++;
				}
			}
		}
		return Renrano.Utility.Type.OperationResult.Success;
	}
}
