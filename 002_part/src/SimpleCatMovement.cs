using UnityEngine;

public class SimpleCatMovement : MonoBehaviour
{
    /// <summary>
    /// Movement speed, set in the inspector.
    /// </summary>
    public float moveSpeed;
}
