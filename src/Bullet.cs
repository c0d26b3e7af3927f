using UnityEngine;

/// <summary>
/// Empty behaviour: Start and Update do nothing, so attaching it changes no state.
/// </summary>
public class Bullet : MonoBehaviour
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
