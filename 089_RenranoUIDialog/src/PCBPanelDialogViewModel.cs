/*
 * Holds editable copies of one panel's name, project path, position, angle and mirror flag, plus
 * the current unit, for a dialog to bind to. The constructor fills them once from a Panel and the
 * data core. The OK and Cancel commands only send a message tagged "OK" or "Cancel" through the
 * messenger given at construction. GetClonePanel builds a new Panel from the edited values.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Wpf;
using System;

namespace Renrano.UI.Dialog
{
	public class PCBPanelDialogViewModel : ObservableObject
	{
		public const string PCBNamePropertyName = "PCBName";

		private string pcbName = string.Empty;

		public const string ModifiedAtPropertyName = "ModifiedAt";

		private DateTime modifiedAt = DateTime.Now;

		public const string ProjectPathPropertyName = "ProjectPath";

		private string projectPath = string.Empty;

		public const string AnglePropertyName = "Angle";

		private long angle;

		public const string IsMirrorPropertyName = "IsMirror";

		private bool isMirror = true;

		public const string PointXPropertyName = "PointX";

		private long pointX;

		public const string PointYPropertyName = "PointY";

		private long pointY;

		public const string UnitPropertyName = "Unit";

		private string unit = string.Empty;

		/// <summary>
		/// Both paths are kept out of the bindable properties and are used only to rebuild the
		/// panel in GetClonePanel.
		/// </summary>
		private string pcbPath = string.Empty;

		private string coreProjectPath = string.Empty;

		private RelayCommand okCommand;

		private RelayCommand cancelCommand;

		private IPCBDataCore dataCore;

		private Messenger dialogMessenger;

		public string PCBName
		{
			get
			{
				return pcbName;
			}
			set
			{
				Set("PCBName", ref pcbName, value);
			}
		}

		public DateTime ModifiedAt
		{
			get
			{
				return modifiedAt;
			}
			set
			{
				Set("ModifiedAt", ref modifiedAt, value);
			}
		}

		public string ProjectPath
		{
			get
			{
				return projectPath;
			}
			set
			{
				Set("ProjectPath", ref projectPath, value);
			}
		}

		public long Angle
		{
			get
			{
				return angle;
			}
			set
			{
				Set("Angle", ref angle, value);
			}
		}

		public bool IsMirror
		{
			get
			{
				return isMirror;
			}
			set
			{
				Set("IsMirror", ref isMirror, value);
			}
		}

		public long PointX
		{
			get
			{
				return pointX;
			}
			set
			{
				Set("PointX", ref pointX, value);
			}
		}

		public long PointY
		{
			get
			{
				return pointY;
			}
			set
			{
				Set("PointY", ref pointY, value);
			}
		}

		public string Unit
		{
			get
			{
				return unit;
			}
			set
			{
				Set("Unit", ref unit, value);
			}
		}

		public RelayCommand OkCommand => okCommand ?? (okCommand = new RelayCommand(delegate
		{
			// With a null messenger the command does nothing.
			dialogMessenger?.Send(new MessageBase(this, "OK"));
		}, () => true));

		public RelayCommand CancelCommand => cancelCommand ?? (cancelCommand = new RelayCommand(delegate
		{
			dialogMessenger?.Send(new MessageBase(this, "Cancel"));
		}, () => true));

		public PCBPanelDialogViewModel(IPCBDataCore core, Panel obj, Messenger messenger)
		{
			dataCore = core;
			dialogMessenger = messenger;
			pcbPath = obj.PCBPath;
			coreProjectPath = ((IDataCoreBase)dataCore).ProjectPath;
			string text = obj.ViewName;
			// Keeps the text after the first backslash, so "A\B\C" gives "B\C". With no backslash,
			// IndexOf returns -1 and the whole name stays.
			PCBName = text.Substring(text.IndexOf('\\') + 1);
			// A panel without its own project path shows the core's path instead.
			ProjectPath = (string.IsNullOrEmpty(obj.ProjectPath) ? coreProjectPath : obj.ProjectPath);
			ModifiedAt = obj.ModifiedAt;
			IsMirror = obj.IsMirror;
			Angle = obj.Angle;
			PointX = obj.PointX;
			PointY = obj.PointY;
			// Unit comes from the core's environment, not from the panel, and is not passed back.
			Unit = core.Environment.Unit;
		}

		public Panel GetClonePanel()
		{
			string text = ProjectPath;
			// Undoes the constructor's fallback, so a path equal to the core's is stored as empty
			// again.
			if (ProjectPath == coreProjectPath)
			{
				text = string.Empty;
			}
			// ModifiedAt, PCBName and Unit are not part of the new panel.
			return new Panel(coreProjectPath, text, pcbPath, PointX, PointY, Angle, IsMirror);
		}
	}
}
