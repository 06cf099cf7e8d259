/*
 * Groups the direction components that share one Reference, so callers can get the group's
 * reference, test whether every member is checked, and enumerate the members.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Renrano.Data;

internal sealed class DirectionGroup
	: IEnumerable<PCBDirectionComponent>
{
	private List<PCBDirectionComponent> _directions = null;

	public string GetReference()
	{
		// Reads the first member only; an empty group yields an empty string.
		return _directions.FirstOrDefault()?.Reference ?? string.Empty;
	}

	public DirectionGroup( IEnumerable<PCBDirectionComponent> directions )
	{
		_directions = directions.ToList();
	}

	public bool AllChecked()
	{
		// Returns false at the first unchecked member, and true for an empty group.
		foreach ( var d in _directions )
		{
			if ( d.Checked == false )
				return false;
		}
		return true;
	}

	public IEnumerator<PCBDirectionComponent> GetEnumerator()
	{
		return _directions.GetEnumerator();
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}
}
