using UnityEngine;

public class CatStunnedEffect : MonoBehaviour
{
    /// <summary>
    /// Normal and stunned cat objects used for the stunned look.
    /// </summary>
    public GameObject CatNormal;
    public GameObject CatStunned;
    public AudioSource StunAudio;
    public ParticleSystem stunParticles;
}
