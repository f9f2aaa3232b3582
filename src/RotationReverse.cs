using UnityEngine;


/// <summary>
/// Spins the object continuously every frame with no input, around its local forward and up axes in
/// opposite senses.
/// </summary>
public class RotationReverse : MonoBehaviour {

    float rotX;
    float rotY;
    float rotZ;

    public float rotSpeed=10;


    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Transform.Rotate takes degrees: rotSpeed 10 over a 0.016 s frame gives 0.16.
        rotX = rotSpeed * Time.deltaTime;
       
        rotY = rotSpeed * Time.deltaTime;

        transform.Rotate(Vector3.forward, -rotX);
        transform.Rotate(Vector3.up, rotY);

    }
}
