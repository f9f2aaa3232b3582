using UnityEngine;

public class PinchZoom : MonoBehaviour
{
    private float previousDistance;
    float zoomSpeed = 1;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Reset the baseline whenever a finger lands, so the first move is measured from the new
        // pair rather than a stale distance.
        if (Input.touchCount == 2 && (Input.GetTouch(0).phase == TouchPhase.Began || Input.GetTouch(1).phase == TouchPhase.Began))
        {
            //so we just store the distance in the variable
            previousDistance = Vector2.Distance(Input.GetTouch(0).position, Input.GetTouch(1).position);
        }
        else if (Input.touchCount == 2 && (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved))
        {
            float distance = Vector2.Distance(Input.GetTouch(0).position, Input.GetTouch(1).position);
            //now we do zooming so we calculate the Distance between the touches
            float zoom = (previousDistance - distance) * zoomSpeed * Time.deltaTime;

            if (Camera.main.orthographic)
                Camera.main.orthographicSize += zoom;
            else
                Camera.main.transform.Translate(0, 0, -zoom);

            previousDistance = distance;
        }
    }
}
