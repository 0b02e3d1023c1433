using UnityEngine;

public partial class FlashEffect : MonoBehaviour
{
    public MeshRenderer meshRenderer;
    public float flashDuration = 10f;
    public float flashInterval = 0.1f;

    public void TempShield()
    {
        // Each call starts a separate coroutine, so overlapping calls toggle the alpha against
        // each other.
        StartCoroutine(TempShieldCoroutine());
    }

    private System.Collections.IEnumerator TempShieldCoroutine()
    {
        float elapsed = 0f;

        while (elapsed < flashDuration)
        {
            Material mat = meshRenderer.material;

            Color currentColor = mat.color;
            // Toggles between half and full alpha each interval; any other starting alpha becomes
            // 1 first.
            float newAlpha = (currentColor.a == 1f) ? 0.5f : 1f;
            mat.color = new Color(currentColor.r, currentColor.g, currentColor.b, newAlpha);

            yield return new WaitForSeconds(flashInterval);
            // Counts the nominal interval rather than real time, so 10 seconds at 0.1 gives 100
            // toggles.
            elapsed += flashInterval;
        }

        // Restore the full alpha at the end:
        Material finalMat = meshRenderer.material;
        Color finalColor = finalMat.color;
        finalMat.color = new Color(finalColor.r, finalColor.g, finalColor.b, 1f);
    }
}
