/*
 * Holds only a reference to the start screen's UI document, set in the Inspector.
 */
using UnityEngine;
using UnityEngine.UIElements;

public class StartGameUI : MonoBehaviour
{
    public UIDocument startScreenUI;  // Reference UIDocument 
}
