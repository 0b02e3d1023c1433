using UnityEngine;
using UnityEngine.SceneManagement;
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
}
