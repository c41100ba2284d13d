/// <summary>
/// Where the notes of the 4-key mode run: the lane of each key.
/// </summary>
public static class NotePos4Key
{
	/// <summary>The lane of a key (a long note runs in the same lane as a short one).</summary>
	public static Key4.KeyPos GetKeyPosBy(Key4.KeyValue key, bool isLong)
	{
		switch (key)
		{
			case Key4.KeyValue.enmKeyValue_L1: return Key4.KeyPos.L1;
			case Key4.KeyValue.enmKeyValue_R: return Key4.KeyPos.R;
			case Key4.KeyValue.enmKeyValue_R1: return Key4.KeyPos.R1;
			case Key4.KeyValue.enmKeyValue_D: return Key4.KeyPos.D;
			default: return Key4.KeyPos.L;
		}
	}
}
