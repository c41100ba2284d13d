/// <summary>
/// The state of a task as the task server gives it (TaskInfo.state): the conditions met and it
/// may be handed in, its prize may be taken, or it is done. No table here names the values.
/// </summary>
public enum TaskState
{
    CanCommit,
    CanLiquidate,
    TASK_STATE_DONE,
}
