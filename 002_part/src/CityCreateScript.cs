using UnityEngine;

public class CityCreateScript : MonoBehaviour
{
    public GameObject LotParent;
    /// <summary>
    /// Toggle flag alongside the lot and trash parents.
    /// </summary>
    public bool onOff;
    public GameObject TrashParent;
}
