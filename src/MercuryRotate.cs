using UnityEngine;

/// <summary>
/// Same spin as EarthRotation, at a slower default speed that can be set in the Inspector.
/// </summary>
public class MercuryRotate : MonoBehaviour
{
    public float rotX;
    public float rotY;
    private float rotZ;
    public float rotSpeed=10;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        rotX = rotSpeed * Time.deltaTime * Mathf.Deg2Rad;
        rotY = rotSpeed * Time.deltaTime * Mathf.Deg2Rad;
        // The two opposite-axis calls add up, so the net spin is twice rotSpeed, 20 degrees per
        // second by default.
        transform.RotateAround(Vector3.up, -rotX);
        transform.RotateAround(Vector3.down, rotY);
    }
}
