using UnityEngine;

public class OnlyRotation : MonoBehaviour
{
    public float rotX; //store the rotation step
    public float rotY;
    public float rotSpeed = 10.0f;
    float rotZ;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        rotX = rotSpeed * Time.deltaTime;
        //scaling with Time.deltaTime keeps the rotation at a constant speed
        transform.Rotate(Vector3.up, -rotX);
    }
}
