/*
 * On Awake, looks up the zone of the current role and copies its edition-department flag (set when
 * the value is above 0) and its open-module number. If the zone is not found, both fields keep
 * false and 0.
 */
using sdolib;


public class EditionDepartmentManager : NetSingletonMonoBehaviour<EditionDepartmentManager>
{
    public bool m_bEditionDepartment = false;
    public int m_openModule = 0;//7为事业部开放所有功能，1为事业部只开放剧情功能
  
    private void Awake()
    {
        CheckEditionVersion((uint)SingletonMonoBehaviour<RoleManager>.instance.mZoneId);

    }
    public void CheckEditionVersion(uint zoneId)
    {
        Zone zone = Singleton<ZoneManager>.instance.GetZone(zoneId);
        if (zone != null)
        {
            m_bEditionDepartment = zone.m_editionDepartment > 0;
            m_openModule = zone.m_editionOpenModule;
        }         
    }
}
