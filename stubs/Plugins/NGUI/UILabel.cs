// Stand-in for NGUI's UILabel: only its nested Effect enum (the text effect) is used.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public enum Effect
    {
        None,
        Shadow,
        Outline,
        Outline8,
    }
}
