/*
 * Plays the default clip of the assigned Animation whenever MermiAtes is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class Mermi : MonoBehaviour
{
    public Animation mermiat;

    public void MermiAtes(){
        mermiat.Play();
    }
}
