using UnityEngine;

/// <summary>
/// Base of a mount (a vehicle a role rides): riders sit on and come down, and it idles, walks,
/// stops and works as the role that drives it tells it.
/// </summary>
public abstract class Mount : MonoBehaviour, ICharacter
{
    public abstract void SitOn(Transform trans, Transform root = null);

    public abstract void ComeDown(Transform trans);

    public abstract void Idle();

    public abstract void Walk();

    public abstract void Stop();

    public abstract void Work();
}
