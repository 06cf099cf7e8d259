using System.Collections.Generic;
using Renrano.Data.PCB;

interface IClearanceProvider
{
	IEnumerable<IPcbClearanceItem> EnumerateClearances(AbstractData abstractData);
}
