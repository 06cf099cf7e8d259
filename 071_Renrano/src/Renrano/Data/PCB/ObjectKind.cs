/*
 * Object kinds None, SignalTrack and SignalHole, valued 0 to 2.
 */
namespace Renrano.Data.PCB
{
	public enum ObjectKind
	{
		None,
		SignalTrack,
		SignalHole
	}
}
