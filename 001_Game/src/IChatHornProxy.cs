/// <summary>
/// View of ChatHornProxy: the horn (loudspeaker) panel.
/// </summary>
public interface IChatHornProxy
{
}
