/*
 * Holds a per-bubble attack radius, 7 by default and editable per instance.
 */
using UnityEngine;

public class Bubble : MonoBehaviour
{
    public float attackRadius = 7f;    
    

}
