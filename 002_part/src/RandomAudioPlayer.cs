using UnityEngine;

public class RandomAudioPlayer : MonoBehaviour
{
    public AudioSource audioSource;
    /// <summary>
    /// Seconds between random sounds; the minimum should not exceed maximum.
    /// </summary>
    public float minInterval = 5f;
    public float maxInterval = 20f;
}
