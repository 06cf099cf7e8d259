interface IMeasurable
{
	int GetSize();
}
