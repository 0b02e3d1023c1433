using UnityEngine;

public class CamControler : MonoBehaviour
{
    public enum CamState { 
        standard,
        upABit,
        cutscene
    }

    public CamState _currentcamState;

    public GameObject ObjToFollow;

    public void ShiftCam()
    {
    }

    public void setCamstate(CamState newcs) {
        _currentcamState = newcs;
    }
    /// <summary>
    /// Unlike setCamstate, this ignores any argument and always selects the cutscene state.
    /// </summary>
    public void setToCamState() {
        _currentcamState = CamState.cutscene;
    }
}
