using UnityEngine;
using System.Collections;

public partial class FlashEffect : MonoBehaviour
{
    IEnumerator Flash()
    {
        float flashTimer = 0f;

        // Toggles the renderer once every flashInterval until flashDuration is over.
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
