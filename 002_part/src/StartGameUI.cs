using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UIElements;

public class StartGameUI : MonoBehaviour
{
    /// <summary>
    /// UI Toolkit document shown as the start screen.
    /// </summary>
    public UIDocument startScreenUI;
}
