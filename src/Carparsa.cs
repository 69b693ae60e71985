/*
 * When an object tagged Player hits this one, plays clipSucces, deactivates Direksion, Direksion2,
 * Gaz, Fren and Vites, shows FailedMenu and freezes the player's physics.
 */
using UnityEngine;

public class Carparsa : MonoBehaviour
{
    public GameObject FailedMenu;
    public GameObject Direksion;
    public GameObject Direksion2;
    public GameObject Gaz;
    public GameObject Fren;
    public GameObject Vites;
    public AudioClip clipSucces;
    AudioSource As;
    void Start()
    {
        As = gameObject.AddComponent<AudioSource>();

        // A spatial blend of zero makes the clip play as flat 2D sound.
        As.spatialBlend = 0.0f;
        As.playOnAwake = false;
        As.loop = false;
        As.volume = 0.4f;
    }
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Player")
        {
            As.clip = clipSucces;
                As.Play();
            Direksion.SetActive(false);
            Direksion2.SetActive(false);
            Gaz.SetActive(false);
            Fren.SetActive(false);
            Vites.SetActive(false);
            FailedMenu.SetActive(true);
            // A kinematic body is no longer moved by physics, so the player stops in place.
            GameObject.FindGameObjectWithTag("Player").GetComponent<Rigidbody>().isKinematic = true;
        }
    }
}
