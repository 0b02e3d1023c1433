/*
 * Swaps the cat between its normal and stunned objects, playing the stun sound and particles only
 * when the stun begins.
 */
using UnityEngine;

public class CatStunnedEffect : MonoBehaviour
{
    public GameObject CatNormal;
    public GameObject CatStunned;
    public AudioSource StunAudio;
    public ParticleSystem stunParticles;

    public void StunCat()
    {
        CatNormal.SetActive(false);
        CatStunned.SetActive(true);
        StunAudio.Play();
        stunParticles.Play();
    }

    /// <summary>
    /// Leaves the stun audio and particles running as they are.
    /// </summary>
    public void UnStunCat()
    {
        CatNormal.SetActive(true);
        CatStunned.SetActive(false);
    }

}
