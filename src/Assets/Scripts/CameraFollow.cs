/*
 * Each frame, places this object at the ball's position plus a fixed offset.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour
{
    public GameObject ball;
    public Vector3 offsetVector = new Vector3(3f, 4f, 5f);

    // Use this for initialization
    void Start()
    {

    }

    void Update()
    {
        transform.position = ball.transform.position + offsetVector;
    }
}
