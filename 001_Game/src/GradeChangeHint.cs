/// <summary>
/// The notice that the role's dance-tournament grade changed: a message box from the old grade to
/// the new one; the next notice follows when it is closed.
/// </summary>
public class GradeChangeHint : BaseHint
{
    private int grade;
    private int oldGrade;

    public GradeChangeHint(int grade, int oldGrade)
    {
        this.grade = grade;
        this.oldGrade = oldGrade;
    }

    public override void Show()
    {
        string content = AmusementCenterManager.GetGradeStr(oldGrade) + " → " + AmusementCenterManager.GetGradeStr(grade);
        Singleton<MessageBoxManager>.instance.ShowOKMessageBox(content, null, (MessageBoxManager.Result r) =>
        {
            Singleton<HintProxy>.instance.ShowNext();
        });
    }
}
