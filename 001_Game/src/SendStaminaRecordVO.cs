/// <summary>
/// One stamina gift entry per role, with amount, claimed flag and time.
/// </summary>
public class SendStaminaRecordVO
{
	public long roleId;

	public int Stamina = 1;

	public bool got;

	public int time;
}
