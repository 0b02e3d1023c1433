using UnityEngine;

public class SimpleCatMovement : MonoBehaviour
{


    /// <summary>
    /// Serialized in the Inspector, so scene values replace this default.
    /// </summary>
    public float moveSpeed = 5f; // Speed at which the cat moves

    

}
