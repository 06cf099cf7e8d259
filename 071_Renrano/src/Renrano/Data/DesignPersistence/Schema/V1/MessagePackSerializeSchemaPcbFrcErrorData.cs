/*
 * FRC error entry, stored under union tag 1 of the error data base. At keys 6 to 15 it adds error
 * points, check type, layers, two targets, setting and measured values, status, comment and
 * approver.
 */
using System.Collections.Generic;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	[MessagePackObject(false)]
	public class MessagePackSerializeSchemaPcbFrcErrorData : MessagePackSerializeSchemaPcbAbstractErrorData
	{
		/// <summary>
		/// Written as a MessagePack array of points in list order. A null list is written as nil.
		/// </summary>
		private List<PointL> errorPoints;

		private string checkType;

		private int[] layers;

		private string target1;

		private string target2;

		/// <summary>
		/// Setting and measured values are text here, unlike the nullable long values of the DRC
		/// entry. No numeric range is kept, and an absent value is a null string.
		/// </summary>
		private string settingValue;

		private string measuredValue;

		private string statusType;

		private string comment;

		private string approver;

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
		public string SettingValue
		{
			get
			{
				return this.settingValue;
			}
			set
			{
				this.settingValue = value;
			}
		}

		[Key(12)]
		public string MeasuredValue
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

		[Key(13)]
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

		[Key(14)]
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

		[Key(15)]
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
	}
}
