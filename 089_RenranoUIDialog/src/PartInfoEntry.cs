/*
 * Copies a PartInfo's reference, component name and value at construction.
 */
using Renrano.Data;

sealed class PartInfoEntry
{
	public string Reference { get; set; }
	public string ComponentName { get; set; }
	public string Value { get; set; }

	public PartInfoEntry(PartInfo part_info)
	{
		Reference = part_info.Reference;
		ComponentName = part_info.ComponentName;
		Value = part_info.Value;
	}
}
