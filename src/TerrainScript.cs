/*
 * Publishes itself as a static instance so other code can load scenes by build index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TerrainScript : MonoBehaviour
{
    public static TerrainScript Instance;

    void Awake()
    {
        Instance = this;
    }

    public void RoomTransition(int gateNum)
    {
        // gateNum is used directly as the build index.
        SceneManager.LoadScene(gateNum);
    }
}
