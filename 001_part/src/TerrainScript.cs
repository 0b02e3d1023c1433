using UnityEngine;

public class TerrainScript : MonoBehaviour
{
    /// <summary>
    /// Static field, shared by every instance; nothing shown assigns it.
    /// </summary>
    public static TerrainScript _thets;

    public void RoomTransition(int gateNum)
    {
       
    }
}
