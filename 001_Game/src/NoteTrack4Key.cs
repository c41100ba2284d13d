using UnityEngine;

/// <summary>
/// The track of a 4-key long note: a NoteTrack that can stop and stay on its end (the hit point)
/// while the note is held.
/// </summary>
public class NoteTrack4Key : NoteTrack
{
	private Vector3 m_End;

	public new void SetEnd(Vector3 p)
	{
		base.SetEnd(p);
		m_End = p;
	}

	public void Stay()
	{
		Stop();
		Utility.Show(gameObject);
		CSTransform.SetXYZ(transform, m_End);
	}
}
