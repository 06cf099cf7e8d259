/*
 * Declares a reference string and an enable flag that only subclasses may set.
 */
using Renrano.Data;

internal abstract class BomReferenceItemBase
{
	abstract public string Reference { get; protected set; }
	abstract public bool IsEnable { get; protected set; }
}
