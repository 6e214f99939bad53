/*
 * Wraps a list in a serialized field; ToList returns that same list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
[System.Serializable]
public class SerializationList<T>
{
    [SerializeField]
    private List<T> target;

    public List<T> ToList() { return target; }

    public SerializationList(List<T> target)
    {
        this.target = target;
    }

}
