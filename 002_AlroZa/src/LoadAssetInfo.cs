 
using UnityEngine;
using UnityEngine.Events;
 

/// <summary>
/// Empty component; attaching it adds no behaviour.
/// </summary>
public class LoadAssetInfo : MonoBehaviour
{


    // Start is called before the first frame update
    void Start()
    {
         

    }

    // Update is called once per frame
    void Update()
    {
         

    }

   

}
