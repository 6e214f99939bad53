/*
 * A string map editable in the inspector, kept as two parallel lists where a key's value sits at
 * the same index.
 */
using System.Collections.Generic;
using UnityEngine;

public class ParamSet : MonoBehaviour
{
	public List<string> Keys   = new List<string>();
	public List<string> Values = new List<string>();
	public void Add(string key, string value)
	{
		var index = Keys.IndexOf(key);
		if (index >= 0)
		{
			Values[index] = value;
			return;
		}
		Keys.Add(key);
		Values.Add(value);
	}

	public bool ContainKey(string key)
	{
		var index = Keys.IndexOf(key);
		// Values is checked too, because inspector edits can leave the two lists with different
		// lengths.
		return index >= 0 && Values.Count > index;
	}
	public string Get(string key)
	{
		var index = Keys.IndexOf(key);
		if (index >= 0 && Values.Count > index)
		{
			return Values[index];
		}
		// A missing key returns an empty string, the same as a stored empty value; use ContainKey
		// to tell them apart.
		return string.Empty;
	}
}
