namespace RALSAVO
{
    /// <summary>
    /// Animation of a gift sent to a friend (RLSSendGiftToFriendNoti.nAnimationType): an effect id
    /// played for everyone, or None for a gift without one.
    /// </summary>
    public static class RoleAnimation
    {
        public const int None = 0;
    }
}
