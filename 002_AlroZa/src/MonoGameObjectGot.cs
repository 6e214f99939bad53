/*
 * Returns an inspector-filled list of GameObjects by index, as the list itself, or as a copied
 * array.
 */
using System.Collections.Generic;
using UnityEngine;


public class MonoGameObjectGot : MonoBehaviour
{
    [SerializeField]
    private List<GameObject> GameObjects;
    public GameObject GetByIndex(int index)
    {
        // An index past the end returns null.
        if (GameObjects.Count > index)
        {
            return GameObjects[index];
        }
        return null;
    }

    public List<GameObject> GetAllGameObjects()
    {
        // This is the serialized list itself, so a caller's changes alter it.
        return GameObjects;
    }

    public GameObject[] GetAllGameObjectArray()
    {
        return GameObjects.ToArray();
    }
}
