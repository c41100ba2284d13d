using System.Reflection;
using System.Text;

/// <summary>
/// Text of a message for the log.
/// </summary>
public static class NetUtils
{
	/// <summary>
	/// The public properties of the message, one "name: value" a line.
	/// </summary>
	public static string FieldToString(object message)
	{
		StringBuilder sb = new StringBuilder();
		foreach (PropertyInfo p in message.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
		{
			if (p.GetIndexParameters().Length == 0)
			{
				sb.Append(p.Name).Append(": ").Append(p.GetValue(message, null)).Append('\n');
			}
		}
		return sb.ToString();
	}
}
