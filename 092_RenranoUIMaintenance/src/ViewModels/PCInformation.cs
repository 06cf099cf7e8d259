/*
 * Holds a reading of the host machine's name, OS, language, processor, memory, drive capacity and
 * administrator status as bindable string properties. Each setter compares the new value with its
 * field and, if it differs, wraps the assignment in before and after change notifications
 * inherited from Entity. updata takes a fresh reading from Utility.systemDataGet and passes it
 * through those setters, so only changed values notify. makeText takes its own reading and formats
 * the same data as labelled text lines.
 */
using System.Runtime.Serialization;
using System.Text;

namespace Renrano.UI.Maintenance.ViewModels;

/// <summary>
/// The DataMember attributes sit on the properties rather than the fields, so an instance filled by
/// DataContractSerializer receives its values through the setters and their notifications.
/// </summary>
[DataContract(Name = "PCInformation", Namespace = "http://schema.example/2011/maintenance")]
public class PCInformation : Entity
{
	/// <summary>
	/// Backing fields, all starting as null; in this class each is written only by its own property
	/// setter.
	/// </summary>
	private string pcName;

	private string os;

	private string language;

	private string processor;

	private string physicalMemory;

	private string availablePhysicalMemory;

	private string virtualMemory;

	private string availableVirtualMemory;

	private string drive;

	private string availableDrive;

	private string administrator;

	[DataMember]
	public virtual string PCName
	{
		get
		{
			return pcName;
		}
		set
		{
			// An ordinally equal value returns early with no notifications. While the field is
			// still null the check is skipped, so any assignment notifies, even assigning null
			// again; every setter below follows the same pattern.
			if (pcName != null && pcName.Equals(value))
			{
				return;
			}
			// The before notification fires while the old value is still in the field and the
			// after one once the new value is stored, so listeners can read both states.
			OnBeforePropertyChanged(ab.mv(12086), this);
			pcName = value;
			OnAfterPropertyChanged(ab.mv(12086), this);
		}
	}

	[DataMember]
	public virtual string OS
	{
		get
		{
			return os;
		}
		set
		{
			if (os != null && os.Equals(value))
			{
				return;
			}
			OnBeforePropertyChanged(ab.mv(12093), this);
			os = value;
			OnAfterPropertyChanged(ab.mv(12093), this);
		}
	}

	[DataMember]
	public virtual string Language
	{
		get
		{
			return language;
		}
		set {
			if (language != null && language.Equals(value))
			{
				return;
			}
			OnBeforePropertyChanged(ab.mv(12064), this);
			language = value;
			OnAfterPropertyChanged(ab.mv(12064), this);
		}
	}

	[DataMember]
	public virtual string Processor
	{
		get
		{
			return processor;
		}
		set {
			if (processor != null && processor.Equals(value))
			{
				return;
			}
			OnBeforePropertyChanged(ab.mv(12073), this);
			processor = value;
			OnAfterPropertyChanged(ab.mv(12073), this);
		}
	}

	[DataMember]
	public virtual string PhysicalMemory
	{
		get
		{
			return physicalMemory;
		}
		set
		{
			if (physicalMemory != null && physicalMemory.Equals(value))
			{
				return;
			}
			OnBeforePropertyChanged(ab.mv(12051), this);
			physicalMemory = value;
			OnAfterPropertyChanged(ab.mv(12051), this);
		}
	}

	[DataMember]
	public virtual string AvailablePhysicalMemory
	{
		get
		{
			return availablePhysicalMemory;
		}
		set
		{
			if (availablePhysicalMemory != null && availablePhysicalMemory.Equals(value))
			{
				return;
			}
			OnBeforePropertyChanged(ab.mv(12034), this);
			availablePhysicalMemory = value;
			OnAfterPropertyChanged(ab.mv(12034), this);
		}
	}

	[DataMember]
	public virtual string VirtualMemory
	{
		get
		{
			return virtualMemory;
		}
		set {
			if (virtualMemory != null && virtualMemory.Equals(value))
			{
				return;
			}
			OnBeforePropertyChanged(ab.mv(12154), this);
			virtualMemory = value;
			OnAfterPropertyChanged(ab.mv(12154), this);
		}
	}

	[DataMember]
	public virtual string AvailableVirtualMemory
	{
		get
		{
			return availableVirtualMemory;
		}
		set {
			if (availableVirtualMemory != null && availableVirtualMemory.Equals(value))
			{
				return;
			}
			OnBeforePropertyChanged(ab.mv(12136), this);
			availableVirtualMemory = value;
			OnAfterPropertyChanged(ab.mv(12136), this);
		}
	}

	[DataMember]
	public virtual string Drive
	{
		get
		{
			return drive;
		}
		set {
			if (drive != null && drive.Equals(value))
			{
				return;
			}
			OnBeforePropertyChanged(ab.mv(12127), this);
			drive = value;
			OnAfterPropertyChanged(ab.mv(12127), this);
		}
	}

	[DataMember]
	public virtual string AvailableDrive
	{
		get
		{
			return availableDrive;
		}
		set
		{
			if (availableDrive != null && availableDrive.Equals(value))
			{
				return;
			}
			OnBeforePropertyChanged(ab.mv(12101), this);
			availableDrive = value;
			OnAfterPropertyChanged(ab.mv(12101), this);
		}
	}

	[DataMember]
	public virtual string Administrator
	{
		get
		{
			return administrator;
		}
		set
		{
			if (administrator != null && administrator.Equals(value))
			{
				return;
			}
			OnBeforePropertyChanged(ab.mv(12212), this);
			administrator = value;
			OnAfterPropertyChanged(ab.mv(12212), this);
		}
	}

	public void updata()
	{
		// Each call takes a new reading; earlier values are replaced, and notify, only where they
		// differ.
		SystemData systemData = Utility.systemDataGet();
		PCName = systemData.cpuName;
		OS = systemData.os;
		Language = systemData.language;
		Processor = systemData.processor;
		PhysicalMemory = systemData.totalPhysicalMemory;
		AvailablePhysicalMemory = systemData.availablePhysicalMemory;
		VirtualMemory = systemData.totalVirtualMemory;
		AvailableVirtualMemory = systemData.availableVirtualMemory;
		Drive = systemData.totalDriveCapacity;
		AvailableDrive = systemData.availableDriveCapacity;
		// Administrator holds a localized message rather than a boolean, chosen from two message
		// ids by the process's elevation flag.
		if (Renrano.Utility.Const.ApplicationPath.IsAdministrator)
		{
			Administrator = System.Renrano_.Message((System.LM.String)ae.my(109));
		}
		else
		{
			Administrator = System.Renrano_.Message((System.LM.String)ae.my(110));
		}
	}

	/// <summary>
	/// Static, so it reads no instance and may report values newer than those last loaded by
	/// updata. Output is a heading line, then one label-and-value line per item in property order,
	/// the administrator line, and a trailing blank line.
	/// </summary>
	public static string makeText()
	{
		SystemData systemData = Utility.systemDataGet();
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.AppendLine(System.Renrano_.Message((System.LM.String)ae.my(111)));
		// Append leaves the label without a line break so the value lands on the same line;
		// AppendLine with a null value adds only the line ending.
		stringBuilder.Append(System.Renrano_.Message((System.LM.String)ae.my(112)));
		stringBuilder.AppendLine(systemData.cpuName);
		stringBuilder.Append(System.Renrano_.Message((System.LM.String)ae.my(113)));
		stringBuilder.AppendLine(systemData.os);
		stringBuilder.Append(System.Renrano_.Message((System.LM.String)ae.my(114)));
		stringBuilder.AppendLine(systemData.language);
		stringBuilder.Append(System.Renrano_.Message((System.LM.String)ae.my(115)));
		stringBuilder.AppendLine(systemData.processor);
		stringBuilder.Append(System.Renrano_.Message((System.LM.String)ae.my(116)));
		stringBuilder.AppendLine(systemData.totalPhysicalMemory);
		stringBuilder.Append(System.Renrano_.Message((System.LM.String)ae.my(117)));
		stringBuilder.AppendLine(systemData.availablePhysicalMemory);
		stringBuilder.Append(System.Renrano_.Message((System.LM.String)ae.my(118)));
		stringBuilder.AppendLine(systemData.totalVirtualMemory);
		stringBuilder.Append(System.Renrano_.Message((System.LM.String)ae.my(119)));
		stringBuilder.AppendLine(systemData.availableVirtualMemory);
		stringBuilder.Append(System.Renrano_.Message((System.LM.String)ae.my(120)));
		stringBuilder.AppendLine(systemData.totalDriveCapacity);
		stringBuilder.Append(System.Renrano_.Message((System.LM.String)ae.my(121)));
		stringBuilder.AppendLine(systemData.availableDriveCapacity);
		stringBuilder.Append(System.Renrano_.Message((System.LM.String)ae.my(122)));
		// Same message choice as in updata, so the text and the bound property agree for the same
		// elevation state.
		if (Renrano.Utility.Const.ApplicationPath.IsAdministrator)
		{
			stringBuilder.AppendLine(System.Renrano_.Message((System.LM.String)ae.my(109)));
		}
		else
		{
			stringBuilder.AppendLine(System.Renrano_.Message((System.LM.String)ae.my(110)));
		}
		// Ends the text with an empty line, so consecutive outputs stay visibly separated.
		stringBuilder.AppendLine();
		return stringBuilder.ToString();
	}
}
