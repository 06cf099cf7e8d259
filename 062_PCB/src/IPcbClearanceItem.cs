using System;
using Renrano.Data.PCB;
using Renrano.Type;

interface IPcbClearanceItem : IComparable<IPcbClearanceItem>
{
	bool CheckClearance(IPcbClearanceItem other, long clearance);

	PCBManufacturingClearanceType GetClearanceType();

	int GetIndex();

	RectangleLClass GetBounds();

	AbstractData GetData();

	PCBItemType GetItemType();
}
