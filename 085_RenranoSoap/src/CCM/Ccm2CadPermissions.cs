/*
 * Holds five boolean permission flags as data members of a data contract type, derived from
 * Ccm2CachBase with itself as the generic argument. The constructor gives each flag its starting
 * value, and _known_models hands back a static name array that the static constructor builds once;
 * _convert_model has no body for this type.
 */
using System.Runtime.Serialization;

namespace Renrano.Soap.CCM
{
	[DataContract(Name = "Ccm2CadPermissions", Namespace = "http://schema.example/2011")]
	internal sealed class Ccm2CadPermissions : Ccm2CachBase<Ccm2CadPermissions>
	{
		private static readonly string[] knownModels;

		private bool edit;

		private bool delete;

		private bool enableLMF;

		private bool enableLocal;

		private bool visibleSecretAttribute;

		protected override string[] _known_models()
		{
			return knownModels;
		}

		protected override void _convert_model()
		{
		}

		[DataMember]
		internal bool Edit
		{
			get
			{
				return edit;
			}
			set
			{
				edit = value;
			}
		}

		[DataMember]
		internal bool Delete
		{
			get
			{
				return delete;
			}
			set
			{
				delete = value;
			}
		}

		[DataMember]
		internal bool EnableLMF
		{
			get
			{
				return enableLMF;
			}
			set
			{
				enableLMF = value;
			}
		}

		[DataMember]
		internal bool EnableLocal
		{
			get
			{
				return enableLocal;
			}
			set
			{
				enableLocal = value;
			}
		}

		[DataMember]
		internal bool VisibleSecretAttribute
		{
			get
			{
				return visibleSecretAttribute;
			}
			set
			{
				visibleSecretAttribute = value;
			}
		}

		internal Ccm2CadPermissions()
		{
			// Each flag is the result of testing a gi.due value against zero, so its starting
			// value depends only on what gi.due returns for the argument written here.
			Edit = gi.due(1) != 0;
			Delete = gi.due(1) != 0;
			EnableLMF = gi.due(0) != 0;
			EnableLocal = gi.due(1) != 0;
			VisibleSecretAttribute = gi.due(0) != 0;
		}

		/// <summary>
		/// The array length comes from gi.due(1) and the slot written is at gi.due(0), so that
		/// index must fall inside the length or the type initializer throws.
		/// </summary>
		static Ccm2CadPermissions()
		{
			string[] obj = new string[gi.due(1)];
			obj[gi.due(0)] = gf.dub(5858);
			knownModels = obj;
		}
	}
}
