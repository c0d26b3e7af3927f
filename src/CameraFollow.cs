/*
 * Each frame, after all Update calls have run, sets the camera's x to the x of the Player-tagged
 * object and leaves its y and z unchanged.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour
{
    private Transform player; 
    private Vector3 tempPos; 

    
    void Start()
    {
        player = GameObject.FindWithTag("Player").transform;
    }

   
    void LateUpdate()
    {
        // Unity's destroyed-object check makes this test false, so following stops once the player
        // is destroyed.
        if (!player) return; 

       
        tempPos = transform.position;

        
        tempPos.x = player.position.x;

        transform.position = tempPos; 
    }
}
