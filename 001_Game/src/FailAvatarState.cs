/// <summary>
/// State of an advised item after a lost match: not owned, owned but not worn, worn.
/// </summary>
public enum FailAvatarState
{
	not_have,
	have_not_put,
	puting,
}
