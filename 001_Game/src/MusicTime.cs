/*
 * Gives Lua the audio manager's music time shifted by a static offset.
 */
using SLua;

[CustomLuaClass]
public class MusicTime
{
	private static float musicOffset;

	public static float time
	{
		get
		{
			return SingletonMonoBehaviour<AudioManager>.instance.MusicTime + MusicTime.musicOffset;
		}
	}
}
