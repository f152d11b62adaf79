using UnityEngine;

public class CameraFollow : MonoBehaviour
{

    [SerializeField] Transform playerPos;
    [SerializeField] Vector3 offset;
    // Update is called once per frame
    void Update()
    {
        // Offset is in world space, so the camera never rotates with the player.
        transform.position = playerPos.position + offset;
    }
}
