using System.Collections.Generic;
using Renrano.Data.PCB;

interface IDataSource : IMeasurable
{
	IEnumerable<AbstractData> EnumerateData();
}
