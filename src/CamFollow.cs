/*
 * Component holding only a per-axis smoothTime vector for the camera.
 */
using UnityEngine;

public class CamFollow : MonoBehaviour
{
    public Vector3 smoothTime;
}
