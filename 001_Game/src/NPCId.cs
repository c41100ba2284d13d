/// <summary>
/// Static ids for preset characters: six dancers and three test entries numbered 1 to 9, and one
/// boss numbered 100.
/// </summary>
public class NPCId {
    public static long dancerBoy1 = 1;
    public static long dancerBoy2 = 2;
    public static long dancerBoy3 = 3;
    public static long dancerGirl1 = 4;
    public static long dancerGirl2 = 5;
    public static long dancerGirl3 = 6;
    public static long testDance1 = 7;
    public static long testDance2 = 8;
    public static long testDance3 = 9;
    public static long boss1 = 100;
}
