/*
 * Wraps a board data object with an ID and its document name, and computes the board weight on
 * demand. Equality and hashing use only the ID.
 */
using Renrano.Interface.Manager;

using Renrano.Data;

internal sealed class PcbInfo
{
	private string _id;
	private string _name;
	private IPCBDataCore _pcb;
	private double? _weight;


	public string ID
	{
		get => _id;
		private set
		{
			_id = value;
		}
	}

	public string Name
	{
		get => _name;
		private set
		{
			_name = value;
		}
	}

	public double Weight
	{
		get
		{
			// Null means the weight is not yet computed; the first read caches it for all later
			// reads.
			if ( _weight == null )
			{
				if ( _pcb.IsSkeleton )
				{
					// A skeleton board is materialized before weighing, and the full object
					// replaces it in _pcb.
					_pcb = _pcb.Materialize ();
				}

				_weight = _pcb.GetBoardWeight ();
			}

			return _weight.Value;
		}
	}

	public PcbInfo ( string pcb_id, IPCBDataCore pcb )
	{
		_pcb = pcb;
		ID = pcb_id;
		Name = pcb.DoucmentName;
	}

	public override bool Equals ( object obj )
	{
		if ( obj is not PcbInfo target )
		{
			return false;
		}

		return this.ID == target.ID;
	}

	public override int GetHashCode ()
	{
		return this.ID.GetHashCode ();
	}
}
