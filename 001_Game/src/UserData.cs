using System.Collections;
using UnityEngine;

/// <summary>
/// Values a list item or button carries for its click handler: one object and a table by key.
/// </summary>
public class UserData : MonoBehaviour
{
	public object obj;

	public Hashtable datas = new Hashtable();

	/// <summary>
	/// The object's UserData, added when it has none.
	/// </summary>
	public static UserData Get(GameObject go)
	{
		UserData data = go.GetComponent<UserData>();
		if (data == null)
		{
			data = go.AddComponent<UserData>();
		}
		return data;
	}
}
