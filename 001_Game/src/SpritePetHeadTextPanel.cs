/// <summary>
/// The head texts of the room's players with their pets; ShowChatDialog lets a player's pet say the
/// message in the pet's bubble.
/// </summary>
public class SpritePetHeadTextPanel : RoomHeadTextPanel
{
    public void ShowChatDialog(ChatVO vo)
    {
        ShowBubble(vo, "PetChatBox");
    }
}
