/*
 * Serializable list of edge weights: EdgeCount is its size, or zero when it is null, and assigning
 * null leaves the current list unchanged.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class PolygonImageEdge
{
    public int EdgeCount  { get { return m_Weights == null ? 0 : m_Weights.Count; } }

    public List<float> Weights
    {
        get { return m_Weights;}
        set
        {
            if (value == null) return;
            m_Weights = value;
        }
    }
    [SerializeField]
    List<float> m_Weights;

}
