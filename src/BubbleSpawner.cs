using UnityEngine;

public class BubbleSpawner : MonoBehaviour
{
    public GameObject bubblePrefab;
    public int numberOfBubbles = 10;
    /// <summary>
    /// Only objects on these layers count as obstacles for the spawner.
    /// </summary>
    public LayerMask obstacleLayer; // Obstacle layer used for collision detection
}
