using UnityEngine;
using UnityEngine.UI;

public class NamingObjects : MonoBehaviour
{
    public Text LabeledName;
    public Vector3 lookAtPoint = Vector3.zero;

    // Update is called once per frame
    void Update()
    {
        // Runs every frame so the label keeps tracking the object on screen as the camera moves.
        Vector3 namePos = Camera.main.WorldToScreenPoint(transform.position);
        LabeledName.transform.position = namePos;

        // Forcing the object to look at a certain point.
        transform.LookAt(lookAtPoint);

    }
}
