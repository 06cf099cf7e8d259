/*
 * Brings the stored connected flag of every pin point in line with what NetLogic reports from the
 * current net layout, first for the main core's nets and then for each device core's nets. Only
 * after all flags are updated does a full pass regroup wires by net and optimize buses, and it
 * does so on the main core alone. Each net is checked inside its own multi-entry sheet command
 * section.
 */
using System.Linq;
using Renrano.Data;
using Renrano.Data.Helper;
using Renrano.Interface.Manager;

namespace Renrano.Command.Schematic
{
	public class PinPointCheck
	{
		private PinPointCheck()
		{
		}

		public static PinPointCheck Instance
		{
			get
			{
				if (PinPointCheck.instance == null)
				{
					PinPointCheck.instance = new PinPointCheck();
				}
				return PinPointCheck.instance;
			}
		}

		public void CheckPinPointConnection(IDataCore core)
		{
			foreach (string netName in core.DataManager.Objects.NetNames)
			{
				this.CheckPinPointConnection(core, netName);
			}
			foreach (IDeviceDataCore symbolCore in core.AllDeviceCores.Values)
			{
				foreach (string netName2 in symbolCore.DataManager.Objects.NetNames)
				{
					this.CheckPinPointConnection(symbolCore, netName2);
				}
			}
			BusWireOptimizer.GetInstance().GroupWiresByNet(core);
			NetLogic.Instance.OptimizeBus(core);
		}

		public void CheckPinPointConnection(IDataCore core, string netName)
		{
			using (core.CreateSection_SheetMultiEntryCommand())
			{
				var pins = from a in core.DataManager.Objects.GetObjectsFromNetName(netName)
					where ObjectChecker.IsPinObject(a)
					select a as AbstractPin;

				foreach (AbstractPin pin in pins)
				{
					foreach (int pinPointId in pin.SharedInnerObjects.PinPointIDs)
					{
						PinPoint pinPoint = pin.SharedInnerObjects[pinPointId] as PinPoint;
						var connect = NetLogic.Instance.IsConnectedPinPoint(core.DataManager.Objects, pinPoint);
						// A command is written only for pin points whose state has changed, so a
						// net that already matches issues no commands.
						if (pinPoint.IsConnected != connect)
						{
							core.CommandManager.Commands.SetPinPointConnected.Exucecute(pinPointId, connect);
						}
					}
				}
			}
		}

		private static PinPointCheck instance;
	}
}
