/*
 * After all Update calls each frame, moves the bear to the rope end plus offset.
 */
using UnityEngine;

public class Attach : MonoBehaviour
{
    public Transform ropeEnd;
    public Transform bear;
    public Vector3 offset;

    void LateUpdate()
    {
        bear.position = ropeEnd.position + offset;
    }
}
