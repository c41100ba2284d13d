using System.Collections.Generic;

/// <summary>
/// A group of DJ keys spawned together; the group stays alive for its children's time.
/// </summary>
public class DJKeyGroupVo : DJKeyVo
{
    public List<DJKeyVo> child = new List<DJKeyVo>();
}
