/*
 * Writes the copper connection settings of one pad stack for a single layer. Execute parses seven
 * positional parameters and passes them to SetPadStackCopperConnectSetting. That method checks
 * that the key names a pad stack and begins a history entry. It creates the connection setting and
 * the layer entry if they are absent, writes the round-pad particle and refreshes.
 * ExecuteAtUnitConsideration reads both lengths as decimals in the current unit, converts them and
 * dispatches to the command registered as SetCopperConnectSettingToPadStack.
 */
#region Using Directives

using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.Operation;

using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
#endregion

    /// <summary>
    /// Memo:
    /// 書式のパッドスタック銅箔接続設定
    /// </summary>
	sealed class SetPadStackCopperConnectSettingCommand : OperationCommand
	{

		#region Overrides

		public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{

			// The order is key, layer, connection type, conductor type, thickness, chamfer air
			// gap, skew flag; any count other than seven fails before parsing.
			if (anal.Parameters.Count == 7)
			{
				if (!ParameterConverter.Instance.ConvertArgs(
					anal.Parameters,
					out int index,
					out int layer,
					out CopperConnectionSettingType connect,
					out CopperConductorType conductor,
					out long thickness,
					out long chamferAirGap,
					out bool skew
					))
				{
					return OperationResult.Failed;
				}
				return SetPadStackCopperConnectSetting(
					window, 
					index, 
					layer, 
					connect, 
					conductor, 
					thickness, 
					chamferAirGap, 
					skew, 
					mgr);
			}
			return OperationResult.Failed;

		}

		public override bool ExecuteAtUnitConsideration(
			IPCBDataCore window,
			CommandAnalyzer anal,
			DetailCommandModeManager mgr
			)
		{
			if (anal.Parameters.Count == 7)
			{
				if (!ParameterConverter.Instance.ConvertArgs(
					anal.Parameters,
					out int index, 
					out int layer, 
					out CopperConnectionSettingType connect, 
					out CopperConductorType conductor, 
					out double thickness, 
					out double chamferAirGap, 
					out bool skew
					))
				{
					return false;
				}

				window.CommandManager.Commands.SetCopperConnectSettingToPadStack.Exucecute(
					index,
					layer,
					connect,
					conductor,
					UnitConverterD.SomeUnit2Du(
							window.Environment.Unit, thickness),
					UnitConverterD.SomeUnit2Du(
							window.Environment.Unit, chamferAirGap),
					skew
				);

				return true;
			}
			return false;

		}


		public OperationResult SetPadStackCopperConnectSetting(IPCBDataCore window, int dataKey, int layer, CopperConnectionSettingType connect,
            CopperConductorType conductor, long thickness, long chamferAirGap, bool skew, DetailCommandModeManager mgr)
		{

			if (!window.DataManager.DataDictionary.AllObjectsContainsKey(dataKey))
			{
				return OperationResult.Failed;
			}
			// The as cast yields null for an object of another type, so a valid key that is not a
			// pad stack fails here.
			PadStack structure = window.DataManager.DataDictionary[dataKey] as PadStack;
			if (structure == null)
			{
				return OperationResult.Failed;
			}
			// The history entry begins before the setting object or a layer entry may be created,
			// so it precedes those additions as well as the value writes.
			structure.BeginMemorizing(window, window.History);
			if (structure.CopperConnectSetting == null)
			{
				structure.CopperConnectSetting = new CopperConnectSetting();									
			}

            CopperConnectSettingLayerSetting layeredCopperConnectSetting = null;
            // This is a linear search that stops at the first entry whose Layer equals the
            // requested one. With entries for layers 1 and 3, a request for layer 3 reuses its
            // entry, while layer 5 matches none.
            foreach (var layerSetting in structure.CopperConnectSetting.LayerSetting)
            {
                if (layerSetting.Layer == layer)
                {
                    layeredCopperConnectSetting = layerSetting;
                    break;
                }
            }

            if (layeredCopperConnectSetting == null)
            {
                // A missing layer gets a new entry appended, so in that example the list becomes
                // 1, 3, 5 and later calls for layer 5 find it.
                layeredCopperConnectSetting = new CopperConnectSettingLayerSetting { Layer = layer };
                structure.CopperConnectSetting.LayerSetting.Add(layeredCopperConnectSetting);
            }

            // Only the round-pad particle of the layer's pad is written; the chamfer air gap
            // parameter is stored in AirGap.
            var particle = layeredCopperConnectSetting.Pad.GetParticle(PCBItemType.RoundPad);
            particle.SharedConnectType = connect;
            particle.SharedConductorType = conductor;
            particle.ConductorThickness = thickness;
            particle.AirGap = chamferAirGap;
            particle.IsSkew = skew;
            
            window.CommandManager.Commands.Refresh.Exucecute();
			return OperationResult.Failed;

		}

		
		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{

			if (anal.Parameters.Count == 7)
			{
				return CommandEntryType.Full;
			}
			return CommandEntryType.Failed;

		}

		public override string ToString()
		{

			return "銅箔接続設定を書式で設定する";

		}

		public override bool IsEnable(IPCBDataCore window,CommandAnalyzer anal, DetailCommandModeManager mgr)
		{

			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
			
		}
			
		/// <summary>
		/// コマンド使用制限状態
		/// </summary>
		public override ApplicationRole.LimitStateType LimitLevel
		{
			get{return ApplicationRole.LimitStateType.ViewerLimit;}
		}
		#endregion

    }
