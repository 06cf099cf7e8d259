/*
 * Carries the last-change timestamps of ten data sets as nullable DateTime data members under the
 * given data contract. The constructor taking a Peek copies seven timestamps straight across. It
 * folds the parts, symbols and footprints pairs (item timestamp plus status timestamp) into one
 * value each through Latest. The parameterless constructor leaves every timestamp null. Known
 * model names come from a static array built once by the static constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Renrano.Soap.CCM
{
	[DataContract(Name = "Ccm2Peek", Namespace = "http://schema.example/2011")]
	internal sealed class Ccm2Peek : Ccm2CachBase<Ccm2Peek>
	{
		private static readonly string[] knownModels;

		private DateTime? environmentsUpdatedAt;

		private DateTime? stdAttributesUpdatedAt;

		private DateTime? extAttributesUpdatedAt;

		private DateTime? categoriesUpdatedAt;

		private DateTime? statusesUpdatedAt;

		private DateTime? alertsUpdatedAt;

		private DateTime? partsUpdatedAt;

		private DateTime? symbolsUpdatedAt;

		private DateTime? footprintsUpdatedAt;

		private DateTime? cadFileUpdatedAt;

		protected override string[] _known_models()
		{
			return knownModels;
		}

		protected override void _convert_model()
		{
		}

		/// <summary>
		/// Every timestamp ends up null: the nine listed here by assignment, and AlertsUpdatedAt
		/// through the field default of a nullable type.
		/// </summary>
		internal Ccm2Peek()
		{
			EnvironmentsUpdatedAt = null;
			StdAttributesUpdatedAt = null;
			ExtAttributesUpdatedAt = null;
			CategoriesUpdatedAt = null;
			StatusesUpdatedAt = null;
			PartsUpdatedAt = null;
			SymbolsUpdatedAt = null;
			FootprintsUpdatedAt = null;
			CadFileUpdatedAt = null;
		}

		internal Ccm2Peek(Peek a)
		{
			EnvironmentsUpdatedAt = a.EnvironmentsUpdatedAt;
			StdAttributesUpdatedAt = a.StdAttributesUpdatedAt;
			ExtAttributesUpdatedAt = a.ExtAttributesUpdatedAt;
			CategoriesUpdatedAt = a.CategoriesUpdatedAt;
			StatusesUpdatedAt = a.StatusesUpdatedAt;
			AlertsUpdatedAt = a.AlertsUpdatedAt;
			CadFileUpdatedAt = a.CadFileUpdatedAt;
			// Merging each item timestamp with its status timestamp means a change to either one
			// is reflected in a single field. When both inputs are null, the merged field stays
			// null.
			PartsUpdatedAt = Latest(a.PartsUpdatedAt, a.PartsStatusesUpdatedAt);
			SymbolsUpdatedAt = Latest(a.SymbolsUpdatedAt, a.SymbolsStatusesUpdatedAt);
			FootprintsUpdatedAt = Latest(a.FootprintsUpdatedAt, a.FootprintsStatusesUpdatedAt);
		}

		/// <summary>
		/// If a has no value, b is returned as is, even when b is also null; if only b lacks a
		/// value, a is returned. When both have values, DateTime.Compare compares their ticks and
		/// ignores Kind, and a wins when the result is at least gi.due(0), otherwise b. Example: a
		/// = null, b = 09:30 gives 09:30.
		/// </summary>
		private DateTime? Latest(DateTime? a, DateTime? b)
		{
			if (!a.HasValue)
			{
				return b;
			}
			if (!b.HasValue)
			{
				return a;
			}
			if (DateTime.Compare(a.Value, b.Value) >= gi.due(0))
			{
				return a;
			}
			return b;
		}

		[DataMember]
		internal DateTime? EnvironmentsUpdatedAt
		{
			get
			{
				return environmentsUpdatedAt;
			}
			set
			{
				environmentsUpdatedAt = value;
			}
		}

		[DataMember]
		internal DateTime? StdAttributesUpdatedAt
		{
			get
			{
				return stdAttributesUpdatedAt;
			}
			set
			{
				stdAttributesUpdatedAt = value;
			}
		}

		[DataMember]
		internal DateTime? ExtAttributesUpdatedAt
		{
			get
			{
				return extAttributesUpdatedAt;
			}
			set
			{
				extAttributesUpdatedAt = value;
			}
		}

		[DataMember]
		internal DateTime? CategoriesUpdatedAt
		{
			get
			{
				return categoriesUpdatedAt;
			}
			set
			{
				categoriesUpdatedAt = value;
			}
		}

		[DataMember]
		internal DateTime? StatusesUpdatedAt
		{
			get
			{
				return statusesUpdatedAt;
			}
			set
			{
				statusesUpdatedAt = value;
			}
		}

		[DataMember]
		internal DateTime? AlertsUpdatedAt
		{
			get
			{
				return alertsUpdatedAt;
			}
			set
			{
				alertsUpdatedAt = value;
			}
		}

		[DataMember]
		internal DateTime? PartsUpdatedAt
		{
			get
			{
				return partsUpdatedAt;
			}
			set
			{
				partsUpdatedAt = value;
			}
		}

		[DataMember]
		internal DateTime? SymbolsUpdatedAt
		{
			get
			{
				return symbolsUpdatedAt;
			}
			set
			{
				symbolsUpdatedAt = value;
			}
		}

		[DataMember]
		internal DateTime? FootprintsUpdatedAt
		{
			get
			{
				return footprintsUpdatedAt;
			}
			set
			{
				footprintsUpdatedAt = value;
			}
		}

		[DataMember]
		internal DateTime? CadFileUpdatedAt
		{
			get
			{
				return cadFileUpdatedAt;
			}
			set
			{
				cadFileUpdatedAt = value;
			}
		}

		/// <summary>
		/// The slot at index gi.due(0) must lie within the gi.due(1) length, or the type
		/// initializer fails.
		/// </summary>
		static Ccm2Peek()
		{
			string[] obj = new string[gi.due(1)];
			obj[gi.due(0)] = gf.dub(5864);
			knownModels = obj;
		}
	}
}
