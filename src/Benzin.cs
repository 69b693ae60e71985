/*
 * Activates the assigned canvas object five seconds after the component starts.
 */
using UnityEngine;

public class Benzin : MonoBehaviour
{
    public GameObject BenzinCanvas;

    public void deneme(){
        BenzinCanvas.SetActive(true);
    }
    void Start()
    {
        // Invoke finds deneme by its name string, so renaming it stops this call.
        Invoke("deneme", 5);
    }
}
