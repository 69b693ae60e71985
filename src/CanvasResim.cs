/*
 * Shows Resim and freezes game time at start; oyunubaslat restores normal time and leaves Resim
 * active.
 */
using UnityEngine;

public class CanvasResim : MonoBehaviour {

    public GameObject Resim;

    // Use this for initialization
    void Start () {
        Resim.SetActive(true);
        Time.timeScale = 0;
	}

    public void oyunubaslat()
    {
        Time.timeScale = 1;
    }
}
