/// <summary>
/// The name most files use (without "using sdolib"); the same instance as sdolib.Singleton&lt;T&gt;.
/// </summary>
public class Singleton<T> : sdolib.Singleton<T> where T : class, new()
{
}
