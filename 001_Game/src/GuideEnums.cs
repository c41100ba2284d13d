/// <summary>
/// Step enums for tutorial and guide flows; each one starts at 0 and counts up by one in declared
/// order, so the next step's value is always the current value plus one.
/// </summary>
public enum InfoGuide
{
    s1 = 0,
    s2 = 1,
    s3 = 2,
    s4 = 3
}

public enum KikiStep
{
    StepNull = 0,
    Step1 = 1,
    Step2 = 2,
    StepFinish = 3
}

public enum LoverGuide
{
    s1 = 0,
    s2 = 1,
    s3 = 2,
    s4 = 3,
    s5 = 4
}

public enum MaintaskStep
{
    StepNull = 0,
    NoticeBox = 1,
    TaskBtn = 2,
    back = 3,
    back2 = 4,
    end = 5
}

public enum MissionChallengeStep
{
    StepNull = 0,
    Level = 1,
    Challenge = 2,
    Finished = 3
}

/// <summary>
/// Unlike the enums that open with StepNull or Snull, this one gives 0 to its first real step,
/// Raff.
/// </summary>
public enum RaffTenCionGuideStep
{
    Raff = 0,
    ClickRaff = 1,
    StepShowGen = 2,
    StepShowGenShow = 3,
    ExitRaff = 4,
    back1 = 5,
    end = 6
}

public enum SentGuide
{
    s1 = 0,
    s2 = 1,
    s3 = 2
}

public enum SpritePetGuideStep
{
    Snull = 0,
    Menu = 1,
    Pet = 2,
    EggView = 3,
    GetPetView2 = 4,
    Finsh = 5
}

public enum SwitchVoiceChannelStep
{
    StepNull = 0,
    VoiceRoot = 1,
    Finished = 2
}
