internal struct CodeLengthEntry
{
	public int Code;

	public int Length;
}
