/*
 * Pairs an act key with an integer card position; carries no behaviour.
 */
using UnityEngine;

public class CardTipsData
{
    public ActKey actKey;
    public int pos;
}
