/*
 * Zooms the main camera with a two-finger pinch and rotates this object when the mouse drags it.
 * The pinch changes orthographicSize or fieldOfView depending on the camera's projection. The drag
 * needs a Collider on this object.
 */
using UnityEngine;
public class UnityPinchZoom : MonoBehaviour
{
    public float rotSpeed;
    public float movSpeed;

    private float rotX;
    private float rotY;

    public float perspectiveZoomSpeed = 0.5f;
    public float orthoZoomSpeed = 0.5f;

    void Start()
    {

    }

    void Update()
    {
        if (Input.touchCount == 2)
        {

            Touch touchZero = Input.GetTouch(0);
            Touch touchOne = Input.GetTouch(1);
            Vector2 touchZeroPrevPos = touchZero.position - touchZero.deltaPosition;
            Vector2 touchOnePrevPos = touchOne.position - touchOne.deltaPosition;
            float prevTouchDeltaMag = (touchZeroPrevPos - touchOnePrevPos).magnitude;
            float touchDeltaMag = (touchZero.position - touchOne.position).magnitude;
            // This is positive when the fingers move together. For example, fingers 300 px apart
            // last frame and 200 px now give 100; with orthoZoomSpeed 0.5 and a 0.02 s frame, the
            // size grows by 1, which zooms out.
            float deltaMagnitudeDiff = prevTouchDeltaMag - touchDeltaMag;

            if (Camera.main.orthographic)
            {
                Camera.main.orthographicSize += deltaMagnitudeDiff * orthoZoomSpeed * Time.deltaTime;
                Camera.main.orthographicSize = Mathf.Max(Camera.main.orthographicSize, 0.5f);
                Camera.main.orthographicSize = Mathf.Min(Camera.main.orthographicSize, 14.5f);
            }
            else
            {
                Camera.main.fieldOfView += deltaMagnitudeDiff * perspectiveZoomSpeed * Time.deltaTime;
                Camera.main.fieldOfView = Mathf.Clamp(Camera.main.fieldOfView, 10f, 150f);
            }
        }

    }
    void OnMouseDrag()
    {
        rotSpeed = 20f;
        // rotSpeed is reset to 20 on every drag, and the angle is converted to radians for this
        // RotateAround overload.
        rotX = Input.GetAxis("Mouse X") * rotSpeed * Time.deltaTime * Mathf.Deg2Rad;
        rotY = Input.GetAxis("Mouse Y") * rotSpeed * Time.deltaTime * Mathf.Deg2Rad;
        transform.RotateAround(Vector3.up, -rotX);
        transform.RotateAround(Vector3.right, rotY);
    }
}
