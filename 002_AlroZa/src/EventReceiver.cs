using UnityEngine;
using AnimationInstancing;

/// <summary>
/// Sample receiver for AnimationInstancing events.
/// </summary>
public class EventReceiver : MonoBehaviour
{
    static string log = "Receive Event";

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Takes no action on the event.
    /// </summary>
    public void NewEvent(AnimationInstancing.AnimationEvent evt)
    {
    }

}
