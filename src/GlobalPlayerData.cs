/*
 * Static slots that outlive scene loads; they stay null until some code assigns them.
 */
using UnityEngine;

public static class GlobalPlayerData
{
    public static GameObject Player1Prefab;
    public static Sprite PlayerHUDPortrait;
}
