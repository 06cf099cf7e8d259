/*
 * Top-level record for a saved panel. It bundles the PCB environment, the project and PCB paths, a
 * view name, a modification time and the object tree at keys 1 to 6. Through the objects record,
 * the object tree leads on to the data dictionary and to the rule-check error results.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	[MessagePackObject(false)]
	public class MessagePackSerializeSchemaPanelEntity : MessagePackSerializeSchemaPcbSerializableObject
	{
		private MessagePackSerializeSchemaPcbEnvironment environment;

		private string projectPath;

		private string pcbPath;

		private string viewName;

		private DateTime modifiedAt;

		private MessagePackSerializeSchemaPcbObjects objects;

		[Key(1)]
		public MessagePackSerializeSchemaPcbEnvironment Environment
		{
			get
			{
				return this.environment;
			}
			set
			{
				this.environment = value;
			}
		}

		[Key(2)]
		public string ProjectPath
		{
			get
			{
				return this.projectPath;
			}
			set
			{
				this.projectPath = value;
			}
		}

		[Key(3)]
		public string PcbPath
		{
			get
			{
				return this.pcbPath;
			}
			set
			{
				this.pcbPath = value;
			}
		}

		[Key(4)]
		public string ViewName
		{
			get
			{
				return this.viewName;
			}
			set
			{
				this.viewName = value;
			}
		}

		[Key(5)]
		public DateTime ModifiedAt
		{
			get
			{
				return this.modifiedAt;
			}
			set
			{
				this.modifiedAt = value;
			}
		}

		/// <summary>
		/// Holds the design data and the rule-check error results. A null value is written as nil
		/// and reads back as null.
		/// </summary>
		[Key(6)]
		public MessagePackSerializeSchemaPcbObjects Objects
		{
			get
			{
				return this.objects;
			}
			set
			{
				this.objects = value;
			}
		}
	}
}
