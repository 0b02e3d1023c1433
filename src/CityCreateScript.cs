/*
 * Holds Inspector-set references to the lot and trash parents, plus an on/off flag.
 */
using UnityEngine;

public class CityCreateScript : MonoBehaviour
{
    
    public GameObject LotParent;

    public bool onOff;

    
    public GameObject TrashParent;
}
