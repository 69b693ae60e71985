/*
 * Plays the default clip of the assigned Animation whenever AtesEt is called.
 */
using UnityEngine;

public class AtesEdince : MonoBehaviour
{
    public Animation AtesEtti;

    public void AtesEt(){
        AtesEtti.Play();
    }
}
