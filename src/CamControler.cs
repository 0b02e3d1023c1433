/*
 * Holds a camera state that callers cycle or set, and resets the main camera's follow smoothing,
 * state and position onto this object.
 */
using UnityEngine;

public class CamControler : MonoBehaviour
{
    public CamState _currentcamState;
    public GameObject ObjToFollow;

    public enum CamState
    {
        standard,
        upABit,
        cutscene
    }

    public void ShiftCam()
    {
        // The modulo wraps around three states, so cutscene (2) plus one gives 3 % 3 = 0, which is
        // standard.
        _currentcamState = (CamState)(((int)_currentcamState + 1) % 3);
    }
    public void setCamstate(CamState newState)
    {
        _currentcamState = newState;
    }
    public void setToCamState()
    {
        Camera.main.GetComponent<CamFollow>().smoothTime = new Vector3(0.5f, 0.2f, 0.6f);
        _currentcamState = CamState.standard;
        Camera.main.transform.position = transform.position;
    }
}
