using System.Collections;

/// <summary>
/// One of the role's data loads after login (RoleManager.StartLoadRoleDataFromServer): the
/// coroutine that loads it and whether it has finished.
/// </summary>
public class LoadData
{
	public IEnumerator coroutie;

	public LoadDataType type;

	public bool loaded;

	public LoadData(IEnumerator coroutie)
	{
		this.coroutie = coroutie;
	}
}
