/// <summary>
/// Records a voice message with the microphone for the panel it sits on (MicroPhoneRecordManager
/// does the recording) and hands on the recorded data and its length.
/// </summary>
public class MicroPhoneProxy : BaseProxy<IMicroPhoneProxy>
{
    public void StartRecord()
    {
        SingletonBehaviour<MicroPhoneRecordManager>.instance.StartRecord();
    }

    public void StopRecord()
    {
        SingletonBehaviour<MicroPhoneRecordManager>.instance.StopRecord();
    }

    public byte[] GetCurrentRecord()
    {
        return SingletonBehaviour<MicroPhoneRecordManager>.instance.GetClipData();
    }

    public int GetCurrentRecordTime()
    {
        return SingletonBehaviour<MicroPhoneRecordManager>.instance.GetRecordTime();
    }
}
