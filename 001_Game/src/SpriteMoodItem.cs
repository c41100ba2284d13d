/// <summary>
/// One slot of the pet feed view's mood list (items that raise the pet's mood); shown like a food slot.
/// </summary>
public class SpriteMoodItem : SpriteFeedItem
{
}
