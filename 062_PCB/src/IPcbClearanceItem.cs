using System;
using Renrano.Data.PCB;
using Renrano.Type;

interface IPcbClearanceItem : IComparable<IPcbClearanceItem>
{
	bool IsHit(IPcbClearanceItem other, long clearance);

	PCBManufacturingClearanceType GetClearanceType();

	int GetIndex();

	RectangleLClass GetBounds();

	AbstractData GetData();

	PCBItemType GetItemType();
}
