namespace System
{
	/// <summary>
	/// Targets a dialog's view model sends on the dialog's messenger (MessageBase target) and the dialog's listener
	/// switches on: close with the result true, close without a result. Each target is its own name.
	/// </summary>
	public static partial class Renrano_
	{
		public const string ClosingOk = nameof(ClosingOk);
		public const string End = nameof(End);
	}
}
