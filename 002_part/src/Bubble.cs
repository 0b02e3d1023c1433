using UnityEngine;

public class Bubble : MonoBehaviour

{
    /// <summary>
    /// Radius around the bubble used for its attack.
    /// </summary>
    public float attackRadius;
}
