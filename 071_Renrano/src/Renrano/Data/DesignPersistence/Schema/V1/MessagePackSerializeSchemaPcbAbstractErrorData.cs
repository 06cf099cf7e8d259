/*
 * Abstract base for one rule-check error entry. It stores a past flag, a visibility flag, an error
 * type name, an index and the error time at keys 1 to 5, and subclasses continue from key 6.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	/// <summary>
	/// The error dictionary's arrays are typed as this base. Each entry is therefore written with
	/// one of these tags and rebuilt as the matching subclass on read.
	/// </summary>
	[MessagePackObject(false)]
	[Union(0, typeof(MessagePackSerializeSchemaMrcErrorData))]
	[Union(1, typeof(MessagePackSerializeSchemaPcbFrcErrorData))]
	[Union(2, typeof(MessagePackSerializeSchemaPcbDrcErrorData))]
	[Union(3, typeof(MessagePackSerializeSchemaConcretePcbAbstractErrorData))]
	public abstract class MessagePackSerializeSchemaPcbAbstractErrorData : MessagePackSerializeSchemaPcbSerializableObject
	{
		private bool isPast;

		private bool isVisible;

		private string errorType;

		private int index;

		private DateTime errorDate;

		[Key(1)]
		public bool IsPast
		{
			get
			{
				return this.isPast;
			}
			set
			{
				this.isPast = value;
			}
		}

		[Key(2)]
		public bool IsVisible
		{
			get
			{
				return this.isVisible;
			}
			set
			{
				this.isVisible = value;
			}
		}

		[Key(3)]
		public string ErrorType
		{
			get
			{
				return this.errorType;
			}
			set
			{
				this.errorType = value;
			}
		}

		[Key(4)]
		public int Index
		{
			get
			{
				return this.index;
			}
			set
			{
				this.index = value;
			}
		}

		[Key(5)]
		public DateTime ErrorDate
		{
			get
			{
				return this.errorDate;
			}
			set
			{
				this.errorDate = value;
			}
		}
	}
}
