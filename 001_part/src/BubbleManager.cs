using UnityEngine;
using UnityEngine.UIElements;

public class BubbleManager : MonoBehaviour
{
    public static BubbleManager Instance;

    public GameObject bubbleMachinePrefab;
    public Transform machineSpawnPoint;
    public UIDocument counterUI;

    public int bubblesToWin;

    /// <summary>
    /// Empty body, so a pop changes no count and bubblesToWin is never compared.
    /// </summary>
    public void BubblePopped()
    {
    }
}
