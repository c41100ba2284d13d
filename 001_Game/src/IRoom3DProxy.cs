/// <summary>
/// The 3D waiting room view as Room3DProxy drives it.
/// </summary>
public interface IRoom3DProxy
{
}
