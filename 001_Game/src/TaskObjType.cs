/// <summary>
/// Task targets a match can come from (compared with the match's source as numbers).
/// </summary>
public enum TaskObjType
{
	TASK_TARGET_GAMETEAM = 1,
	TASK_TARGET_GAMETEAM_NOMONEY,
	TASK_TARGET_ORDINARYDUNGEONS,
}
