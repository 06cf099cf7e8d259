using Renrano.Data.PCB;
using Renrano.Type;

interface IPcbSameNetItem
{
	bool CheckClearance(IPcbSameNetItem other, long clearance);

	PCBSameNetClearanceType GetSameNetClearanceType(int index);

	int GetSharedLayer();

	RectangleLClass GetRegion();

	AbstractData GetItemData();

	PCBItemType GetKind();

	int GetPriority();

	bool IsSameNet(IPcbSameNetItem other);
}
