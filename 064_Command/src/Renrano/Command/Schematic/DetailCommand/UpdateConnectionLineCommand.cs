/*
 * Regenerates connection lines through the project's ConnectionLineManager, but only while the
 * project's connection info says lines are to be generated. One method rebuilds them for the whole
 * project. The other two collect a list of pins and hand it, with the sheet's document path, to
 * CreateTempConnectionLine. Those pins come either from every pin in the sheet's temporary data
 * or, in signal wire, bus and label creation modes, from committed pins reached through the wire
 * being drawn or through the temporary objects' net names.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using static Renrano.Type.DetailCmdExecuteType;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class UpdateConnectionLineCommand
	{
		public UpdateConnectionLineCommand()
		{
		}

		public void UpdateConnectionLines(IProjectManager project)
		{
			if (project == null)
			{
				return;
			}
			var project2 = ((IProjectManagerData)project).Project;
			if (project2.ConnectionInfos.IsGenerateConnectionLine())
			{
				project.ConnectionLineManager.CreateConnectionLine();
			}
		}

		public void UpdateTempConnectionLines(IDataCore sheet)
		{
			IProjectManager parentProject = sheet.ParentProject;
			// A sheet without a parent project or without project data is skipped silently.
			if (parentProject != null && ((IProjectManagerData)parentProject).Project != null)
			{
				if (!((IProjectManagerData)parentProject).Project.ConnectionInfos.IsGenerateConnectionLine())
				{
					return;
				}
				List<Pin> pins = new List<Pin>();
				foreach (int allPinID in sheet.TempDataManager.Objects.AllPinIDs)
				{
					pins.Add(sheet.TempDataManager.Objects[allPinID] as Pin);
				}
				parentProject.ConnectionLineManager.CreateTempConnectionLine(sheet.DocumentPath, pins);
			}
		}

		public void UpdateTempConnectionLinesForCreateSignalWireMode(IDataCore sheet)
		{
			IProjectManager parentProject = sheet.ParentProject;
			if (parentProject != null && ((IProjectManagerData)parentProject).Project != null)
			{
				if (!((IProjectManagerData)parentProject).Project.ConnectionInfos.IsGenerateConnectionLine())
				{
					return;
				}
				List<Pin> pins = new List<Pin>();
				// In any other mode the list stays empty and is still passed on.
				switch (sheet.CommandManager.CurrentType.ToBitType())
				{
				case BitType.CREATE_SIGNALWIRE:
				{
					SignalWire signalWire = sheet.TempDataManager.Objects.GetObjects<SignalWire>().FirstOrDefault();
					if (signalWire == null)
					{
						break;
					}
					// A committed pin point at the temporary wire's start gives that single pin;
					// failing that, a committed signal wire through the start point contributes
					// every pin on its net.
					Pin pin = sheet.DataManager.Objects.GetPointPinPoint(signalWire.GetStartPoint())?.Parent as Pin;
					if (pin != null)
					{
						pins.Add(pin);
					}
					else if (sheet.DataManager.GetPointWire(signalWire.GetStartPoint(), false) is SignalWire signalWire2)
					{
						pins.AddRange(sheet.DataManager.Objects.GetObjectsFromNetName(signalWire2.NetName).OfType<Pin>());
					}
					break;
				}
				case BitType.CREATE_BUS:
				case BitType.CREATE_LABEL:
				{
					string[] array = sheet.TempDataManager.Objects.NetNames.ToArray();
					if (array.Length == 0)
					{
						break;
					}
					string[] array2 = array;
					foreach (string netName in array2)
					{
						pins.AddRange(sheet.DataManager.Objects.GetObjectsFromNetName(netName).OfType<Pin>());
					}
					break;
				}
				}
				parentProject.ConnectionLineManager.CreateTempConnectionLine(sheet.DocumentPath, pins);
			}
		}
	}
}
