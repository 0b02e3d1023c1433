using UnityEngine;
using System.Collections;

public class FlashEffect : MonoBehaviour
{
    public MeshRenderer meshRenderer;
    public float flashDuration = 0.2f;
    public float flashInterval = 0.1f;

    public void TempShield()
    {
        // Each call starts a separate coroutine, so overlapping calls toggle the renderer against
        // each other.
        StartCoroutine(Flash());
    }

    IEnumerator Flash()
    {
        float flashTimer = 0f;

        // With defaults 0.2 and 0.1 this toggles twice, off then on, across about 0.2 seconds.
        while (flashTimer < flashDuration)
        {
            // Toggle visibility
            meshRenderer.enabled = !meshRenderer.enabled;

            // Wait for the flash interval
            yield return new WaitForSeconds(flashInterval);

            // Increase flash timer
            flashTimer += flashInterval;
        }

        // Make sure the mesh is visible at the end
        meshRenderer.enabled = true;
    }
}
