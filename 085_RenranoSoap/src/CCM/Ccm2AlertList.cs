/*
 * Holds a serializable list of alerts and finds those that match named argument values. SetAlerts
 * fills the list and clears a grouping of alerts by attribute id, which is rebuilt lazily on the
 * next AlertsByAttribute or FindAlerts call. FindAlerts resolves each argument name to an
 * attribute type and checks that attribute's alerts against the argument value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using Renrano.Utility.Extension;


namespace Renrano.Soap.CCM
{
	[DataContract(Name = "Ccm2AlertList", Namespace = "http://schema.vendor.example/2011")]
	internal sealed class Ccm2AlertList : Ccm2CachBase<Ccm2AlertList>
	{
		private static readonly string[] _knownModels = new string[]
			{
				QDC.CCM2_ALERT_ORIGIN
			};

		protected override string[] _known_models() => _knownModels;

		protected override void _convert_model() { }
		

		/// <summary>
		/// Cache of Alerts grouped by AttributeId; null means not built yet or cleared by
		/// SetAlerts.
		/// </summary>
		private Dictionary<int?, List<Ccm2Alert>> _alertsByAttribute;

		internal Dictionary<int?, List<Ccm2Alert>> AlertsByAttribute()
		{
			_refresh_alerts_by_attribute();
			return _alertsByAttribute;
		}

		/// <summary>
		/// Replaces the cache directly; it is not rebuilt from Alerts unless it becomes null again.
		/// </summary>
		internal void AlertsByAttribute( Dictionary<int?, List<Ccm2Alert>> a ) => _alertsByAttribute = a;


		private List<Ccm2Alert> _alerts;

		[DataMember]
		internal List<Ccm2Alert> Alerts
		{
			get => _alerts;
			set => _alerts = value;
		}

		internal Ccm2AlertList() { }

		internal void SetAlerts( Alerts _arg )
		{
			if (_arg.AlertCollection != null)
			{
				// Index is the position in the source collection, which FindAlerts uses to order
				// and dedupe its results.
				Alerts = _arg.AlertCollection.Select( ( a, index ) => new Ccm2Alert( a, index ) ).ToList();
				_alertsByAttribute = null;
			}
		}

		internal IEnumerable<Ccm2Alert> FindAlerts( IEnumerable<ArgumentAttribute> _arguments )
		{
			if (AlertsByAttribute() == null)
				yield break;

			var arguments = _arguments.ToArray();
			var attributes = API.dhm.eds();
			// If several arguments resolve to the same type name, the last one is kept.
			var types = arguments
				.Select( v => attributes.At( v.Name ) )
				.Where( t => t != null )
				.GroupBy( t => t.Name )
				.ToDictionary( t => t.Key, t => t.Last() );

			// Keyed by Index, so results follow source order and each alert appears once. If
			// arguments A and B both match alert 3, only A's value is kept.
			var x = new SortedList<int, Ccm2Alert>( AlertsByAttribute().Count );
			foreach (var argument in arguments)
			{
				var type = types.At( argument.Name );
				if (type == null)
					continue;

				var list = AlertsByAttribute().At( type.Id );
				if (list == null)
					continue;

				foreach (var alert in list)
				{
					if (x.ContainsKey( alert.Index ))
						continue;

					if (!alert.cpe( argument.Value ))
						continue;

					// Tags a new copy, so the cached alert's CurrentValue is untouched.
					x.Add( alert.Index, new Ccm2Alert( alert ) { CurrentValue = argument.Value } );
				}
			}

			foreach (var i in x.Values)
				yield return i;
		}

		internal IEnumerable<Ccm2Alert> AllAlerts()
		{
			if (_alerts == null)
				yield break;

			foreach (var alert in _alerts)
				yield return alert;
		}

		internal IEnumerable<Ccm2AttributeType> AlertAttributes()
		{
			// Reads the field without building it, so this yields nothing until the cache has been
			// built.
			if (_alertsByAttribute == null)
				yield break;

			var attributes = API.dhm.eds();
			foreach (var t in _alertsByAttribute.Keys
				.Select( v => attributes.At( v ) )
				.Where( t => t != null ))
				yield return t;
		}
		
		private void _refresh_alerts_by_attribute()
		{
			if (_alertsByAttribute == null)
			{
				if (Alerts != null)
				{
					_alertsByAttribute = Alerts
						.GroupBy( t => t.AttributeId )
						.ToDictionary( t => t.Key, t => t.ToList() );
				}
			}
		}
	}
}
