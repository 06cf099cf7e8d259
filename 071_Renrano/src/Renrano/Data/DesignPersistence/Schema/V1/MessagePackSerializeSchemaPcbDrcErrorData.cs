/*
 * DRC error entry, stored under union tag 2 of the error data base. At keys 6 to 18 it adds the
 * error points, check type, affected layers, two targets, measured and allowed values, status,
 * comment, setting name, approver and extra text.
 */
using System.Collections.Generic;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	[MessagePackObject(false)]
	public class MessagePackSerializeSchemaPcbDrcErrorData : MessagePackSerializeSchemaPcbAbstractErrorData
	{
		private List<PointL> errorPoints;

		private string checkType;

		private int[] layers;

		private string target1;

		private string target2;

		/// <summary>
		/// Nullable, so an entry with no measurement is stored as nil rather than zero. The FRC
		/// entry differs here, because it keeps its measured and setting values as text.
		/// </summary>
		private long? measuredValue;

		/// <summary>
		/// Together with SettingValueTo this gives the allowed range as two separate nullable ends.
		/// Either end may be missing, and nothing here checks that From does not exceed To.
		/// </summary>
		private long? settingValueFrom;

		private long? settingValueTo;

		private string statusType;

		private string comment;

		private string settingName;

		private string approver;

		private string extraInfo;

		[Key(6)]
		public List<PointL> ErrorPoints
		{
			get
			{
				return this.errorPoints;
			}
			set
			{
				this.errorPoints = value;
			}
		}

		[Key(7)]
		public string CheckType
		{
			get
			{
				return this.checkType;
			}
			set
			{
				this.checkType = value;
			}
		}

		[Key(8)]
		public int[] Layers
		{
			get
			{
				return this.layers;
			}
			set
			{
				this.layers = value;
			}
		}

		[Key(9)]
		public string Target1
		{
			get
			{
				return this.target1;
			}
			set
			{
				this.target1 = value;
			}
		}

		[Key(10)]
		public string Target2
		{
			get
			{
				return this.target2;
			}
			set
			{
				this.target2 = value;
			}
		}

		[Key(11)]
		public long? MeasuredValue
		{
			get
			{
				return this.measuredValue;
			}
			set
			{
				this.measuredValue = value;
			}
		}

		[Key(12)]
		public long? SettingValueFrom
		{
			get
			{
				return this.settingValueFrom;
			}
			set
			{
				this.settingValueFrom = value;
			}
		}

		[Key(13)]
		public long? SettingValueTo
		{
			get
			{
				return this.settingValueTo;
			}
			set
			{
				this.settingValueTo = value;
			}
		}

		[Key(14)]
		public string StatusType
		{
			get
			{
				return this.statusType;
			}
			set
			{
				this.statusType = value;
			}
		}

		[Key(15)]
		public string Comment
		{
			get
			{
				return this.comment;
			}
			set
			{
				this.comment = value;
			}
		}

		[Key(16)]
		public string SettingName
		{
			get
			{
				return this.settingName;
			}
			set
			{
				this.settingName = value;
			}
		}

		[Key(17)]
		public string Approver
		{
			get
			{
				return this.approver;
			}
			set
			{
				this.approver = value;
			}
		}

		[Key(18)]
		public string ExtraInfo
		{
			get
			{
				return this.extraInfo;
			}
			set
			{
				this.extraInfo = value;
			}
		}
	}
}
