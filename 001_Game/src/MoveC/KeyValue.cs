/*
 * Key kinds in the MoveC namespace, with values declared out of numeric order.
 */
namespace MoveC
{
    public enum KeyValue
    {
        enmKeyValue_None = 0,
        enmKeyValue_Normal = 1,
        enmKeyValue_Long = 16,
        enmKeyValue_MoveCamera = 2,
        enmKeyValue_ShowTime = 12
    }
}
