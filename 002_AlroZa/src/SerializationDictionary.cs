/*
 * Lets Unity serialize a dictionary by copying it into parallel key and value lists before
 * serialization, then rebuilding a new dictionary from those lists afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class SerializationDictionary<TKey, TValue> : ISerializationCallbackReceiver
{
    [SerializeField]
    private List<TKey> keys;

    [SerializeField]
    private List<TValue> values;

    private Dictionary<TKey, TValue> target;

    /// <summary>
    /// Returns the wrapped instance, which deserialization replaces with a new one.
    /// </summary>
    public Dictionary<TKey, TValue> ToDictionary() { return target; }

    public SerializationDictionary(Dictionary<TKey, TValue> target)
    {
        this.target = target;
    }

    public void OnBeforeSerialize()
    {
        keys = new List<TKey>(target.Keys);
        values = new List<TValue>(target.Values);
    }

    public void OnAfterDeserialize()
    {
        // Pairs keys and values by index up to the shorter list; a repeated key makes Add throw.
        var count = Math.Min(keys.Count, values.Count);
        target = new Dictionary<TKey, TValue>(count);
        for (var index = 0; index < count; ++index)
        {
            target.Add(keys[index], values[index]);
        }
    }
}
