using UnityEngine;

/// <summary>
/// Spins the object about the vertical axis at a frame-rate independent speed.
/// </summary>
public class EarthRotation : MonoBehaviour
{
    private float rotX;
    private float rotY;
    private float rotZ;

    private float rotSpeed=100;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        rotX = rotSpeed * Time.deltaTime * Mathf.Deg2Rad;
        rotY = rotSpeed * Time.deltaTime * Mathf.Deg2Rad;
        // Both calls turn the same way, because a negative angle about up equals a positive one
        // about down, so the net speed is twice rotSpeed.
        transform.RotateAround(Vector3.up, -rotX);
        transform.RotateAround(Vector3.down, rotY);
    }
}
