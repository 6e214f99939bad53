/*
 * Holds a string array, filled in the inspector, on a GameObject.
 */
using UnityEngine;

public class FlyPointData : MonoBehaviour
{
    public string[] AnimaSequence;
}
