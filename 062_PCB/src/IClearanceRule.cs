using Renrano.Data.PCB;

interface IClearanceRule
{
	bool IsViolation(AbstractData abstractData, AbstractData otherData, long length, ClearanceMeasure input);
}
