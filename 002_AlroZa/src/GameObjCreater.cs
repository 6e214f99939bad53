/*
 * Clones asset under trans; gives null when the clone isn't a GameObject.
 */
using UnityEngine;

public static class GameObjCreater
{
    public static GameObject CreateGameObjWithParent(Object asset, Transform trans)
    {
        return Object.Instantiate(asset, trans) as GameObject;
    }
}
