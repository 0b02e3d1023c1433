using UnityEngine;
using UnityEngine.UIElements;

public class BubbleManager : MonoBehaviour
{
    public static BubbleManager Instance;

    public GameObject bubbleMachinePrefab;
    public Transform machineSpawnPoint;
    public UIDocument counterUI;

    /// <summary>
    /// Collected bubbles needed to win; defaults to 30 when unset.
    /// </summary>
    public int bubblesToWin = 30;

    int bubblesPopped;

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Counts the pop, shows the count against bubblesToWin, and brings the bubble machine once it is reached.
    /// </summary>
    public void BubblePopped()
    {
        bubblesPopped++;
        counterUI.rootVisualElement.Q<Label>().text = bubblesPopped + " / " + bubblesToWin;
        if (bubblesPopped == bubblesToWin)
            Instantiate(bubbleMachinePrefab, machineSpawnPoint.position, Quaternion.identity);
    }
}
