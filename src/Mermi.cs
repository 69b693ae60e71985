using UnityEngine;
using UnityEngine.UI;
using System.Net.Configuration;

public class Mermi : MonoBehaviour
{
    public Animation mermiat;

    public void MermiAtes(){
        // Plays the default clip of mermiat, which must be assigned first.
        mermiat.Play();
    }
}
