/*
 * Turns the object while the mouse drags it: horizontal movement rotates it about the up axis,
 * vertical movement about the right axis.
 */
using UnityEngine;

public class RotatioinManual : MonoBehaviour
{


    float rotX;
    float rotY;
    float rotZ;



    public float rotSpeed = 20;
    public float movSpeed = 20;

    // Use this for initialization 
    void Start()
    {

    }

    // Update is called once per frame 
    void Update()
    {
    }

    void OnMouseDrag()
    {
        // This RotateAround overload takes radians. For example, axis 1, rotSpeed 20 and 0.02 s
        // give 0.4 degrees, about 0.007 rad.
        rotX = Input.GetAxis("Mouse X") * rotSpeed * Time.deltaTime * Mathf.Deg2Rad;
        rotY = Input.GetAxis("Mouse Y") * rotSpeed * Time.deltaTime * Mathf.Deg2Rad;

        transform.RotateAround(Vector3.up, -rotX);
        transform.RotateAround(Vector3.right, rotY);
        transform.RotateAround(Vector3.left, rotZ);

    }
}
