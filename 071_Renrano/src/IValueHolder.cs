/// <summary>
/// Generic read-only contract exposing a single value of type T0.
/// </summary>
internal interface IValueHolder<T0>
{
	T0 Value { get; }
}
