using UnityEngine;

/// <summary>
/// Creates one platform on the first w press; static canSpawn stops more.
/// </summary>
public class PlatSpawner : MonoBehaviour
{
    public GameObject platform;
    public static int canSpawn = 1;
    public GameObject Player;
    void Update()
    {
        if(Input.GetKeyUp("w") && canSpawn == 1)
        {
            GameObject platform1 = Instantiate(platform);
            // Fixed middle lane x with y 7.33.
            platform1.transform.position = new Vector3(0.01f, 7.33f, -0.1f);
            canSpawn = 0;
        }
    }
}
