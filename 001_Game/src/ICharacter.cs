/// <summary>
/// Something an avatar can drive or sit on (vehicle, seat): it goes idle, walks, stops or works.
/// </summary>
public interface ICharacter
{
    void Idle();
    void Walk();
    void Stop();
    void Work();
}
