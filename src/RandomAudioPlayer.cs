using UnityEngine;

public class RandomAudioPlayer : MonoBehaviour
{
    public AudioSource audioSource;
    /// <summary>
    /// Default gap between plays ranges from five to fifteen seconds.
    /// </summary>
    public float minInterval = 5f; // Minimum interval between sound plays
    public float maxInterval = 15f; // Maximum interval between sound plays    
}
