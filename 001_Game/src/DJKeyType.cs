/// <summary>
/// Kind of a key in the DJ mode.
/// </summary>
public enum DJKeyType
{
	Click,
	Hold,
	Drag,
	Link,
	Group,
}
