/*
 * Holds one BOM reference string with an enable flag. Equality and hashing use only the reference,
 * so two items with the same reference but different flags count as equal, and a hash set keeps
 * just the first one added.
 */
using Renrano.Data;

internal sealed class BomReferenceItem : BomReferenceItemBase
{
	private string _reference;
	private bool _is_enable;


	public override string Reference
	{
		get => _reference;
		protected set
		{

			_reference = value;
		}
	}

	public override bool IsEnable
	{
		get => _is_enable;
		protected set
		{

			_is_enable = value;
		}
	}

	public BomReferenceItem ( string reference, bool is_enable )
	{
		this.Reference = reference;
		this.IsEnable = is_enable;
	}

	public override bool Equals ( object obj )
	{
		if ( obj is BomReferenceItem target )
		{
			return this.Reference == target.Reference;
		}
		else
		{
			return false;
		}
	}

	public override int GetHashCode ()
	{
		return this.Reference.GetHashCode ();
	}
}
