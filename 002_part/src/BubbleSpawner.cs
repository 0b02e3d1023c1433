using UnityEngine;

public class BubbleSpawner : MonoBehaviour
{
    public GameObject bubblePrefab;
    public int numberOfBubbles = 20;
    /// <summary>
    /// Layers treated as obstacles when placing the bubbles.
    /// </summary>
    public LayerMask obstacleLayer;
}
