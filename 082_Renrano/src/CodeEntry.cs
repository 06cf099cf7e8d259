/// <summary>
/// Holds two integers per table entry; the dynamic-code reader stores each decoded code length in
/// symbol.
/// </summary>
internal struct CodeEntry
{
	public int codeLength;

	public int symbol;
}
