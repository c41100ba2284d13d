/// <summary>
/// Where a pet's info change came from, as the change notice's source channel gives it.
/// </summary>
public enum SpriteChannel
{
    /// <summary>The lover fed the pet (the source channel Peripheral_FeedLover).</summary>
    SPRITE_CHANNAL_FEED_LOVER = RALSAVO.SourceChannel.enmSourceChannel_Peripheral_FeedLover,
}
