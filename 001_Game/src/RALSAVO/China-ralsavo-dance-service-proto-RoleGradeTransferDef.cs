/*
 * Serializable message classes for role grade transfer. They cover a client request carrying a
 * role id, a server reply with career grade, maximum career grade and transfer days, and two push
 * wrappers: one holds a reply, the other a role id with a battle flag. Each value sits in a
 * private field behind a plain get/set property and starts at 0, false or a new empty reply
 * object, so a field is null only if null is assigned to it.
 */
namespace RALSAVO {
  using System;
  

  
  [System.SerializableAttribute]
  public partial class SystemPushMsgHandRoleGradeTransferResult {
    
    /// <summary>
    /// Created up front, so reading stCHSGetRoleGradeTransferPack on a new result gives an empty
    /// reply rather than null.
    /// </summary>
    private CHSGetRoleGradeTransferPackSC m_stCHSGetRoleGradeTransferPack = new CHSGetRoleGradeTransferPackSC();

    public CHSGetRoleGradeTransferPackSC stCHSGetRoleGradeTransferPack {
      get {
        return this.m_stCHSGetRoleGradeTransferPack;

      }
      
      set {
        m_stCHSGetRoleGradeTransferPack = value;
      }
    }

  }

  [System.SerializableAttribute]
  public partial class SystemPushMsgHandSendRoleGradeTransferMail {
    
    private long m_nRoleID = 0;

    public long nRoleID {
      get {
        return this.m_nRoleID;

      }
      
      set {
        m_nRoleID = value;
      }
    }
    
    private bool m_isBattle = false;

    public bool isBattle {
      get {
        return this.m_isBattle;

      }
      
      set {
        m_isBattle = value;
      }
    }

  }

  [System.SerializableAttribute]
  public partial class CHSGetRoleGradeTransferPackCS {
    
    private long m_nRoleID = 0;

    public long nRoleID {
      get {
        return this.m_nRoleID;

      }
      
      set {
        m_nRoleID = value;
      }
    }

  }

  [System.SerializableAttribute]
  public partial class CHSGetRoleGradeTransferPackSC {
    
    private int m_nCareerGrade = 0;

    public int nCareerGrade {
      get {
        return this.m_nCareerGrade;

      }
      
      set {
        m_nCareerGrade = value;
      }
    }
    
    private int m_nMaxCareerGrade = 0;

    public int nMaxCareerGrade {
      get {
        return this.m_nMaxCareerGrade;

      }
      
      set {
        m_nMaxCareerGrade = value;
      }
    }
    
    private int m_nGradeTransferDays = 0;

    public int nGradeTransferDays {
      get {
        return this.m_nGradeTransferDays;

      }
      
      set {
        m_nGradeTransferDays = value;
      }
    }

  }
}
