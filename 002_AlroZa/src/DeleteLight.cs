using UnityEngine;

/// <summary>
/// Destroys its GameObject on the first frame after three seconds of scaled time.
/// </summary>
public class DeleteLight : MonoBehaviour
{
    private float m_Time;
    // Start is called before the first frame update
    void Start()
    {
        m_Time = 0;
    }

    // Update is called once per frame
    void Update()
    {
        m_Time += Time.deltaTime;
        if (m_Time > 3)
        {
            Destroy(gameObject);
        }
    }
}
