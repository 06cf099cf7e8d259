/// <summary>
/// Bits and Value pair a code's bit pattern with its length, and are filled in by DeflateTables.
/// </summary>
internal struct CodeEntry {
	public int Bits;


	public int Value;
}
