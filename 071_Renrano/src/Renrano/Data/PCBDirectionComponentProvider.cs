/*
 * Builds a lookup from each component reference to the DirectionGroup of its direction components,
 * so callers can ask whether a reference has directions and whether all of them are checked.
 */
using System.Linq;

using System.Collections.Generic;

using Renrano.Utility.Extension;

namespace Renrano.Data
{
	public class PCBDirectionComponentProvider
	{
		private Dictionary<string
			, DirectionGroup> _direction_dic
			= null;

		public PCBDirectionComponentProvider( IEnumerable<PCBDirectionComponent> directions )
		{
			// Each group holds one reference, and the group's reference becomes its dictionary
			// key.
			_direction_dic = directions.GroupBy( d => d.Reference )
				.Select( ds => new DirectionGroup( ds ) )
				.ToDictionary( dc => dc.GetReference() );
		}

		public bool IsVisibleBalloon( string reference )
		{
			return _direction_dic.ContainsKey( reference );
		}

		public bool IsAllChecked( string reference )
		{
			// A reference with no directions counts as all checked.
			return _direction_dic.ContainsKey( reference )
				? _direction_dic[reference].AllChecked()
				: true;
		}

		public IEnumerable<PCBDirectionComponent> GetComponentDirections( string reference )
		{
			return _direction_dic.At( reference );
		}
	}
}
