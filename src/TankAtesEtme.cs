/*
 * Deactivates the Direksion, Gaz, Fren and Vites objects once when this component starts; nothing
 * here turns them back on.
 */
using UnityEngine;

public class TankAtesEtme : MonoBehaviour {

    public GameObject Direksion;
    public GameObject Gaz;
    public GameObject Fren;
    public GameObject Vites;

    // Use this for initialization
    void Start () {
        Direksion.SetActive(false);
        Gaz.SetActive(false);
        Fren.SetActive(false);
        Vites.SetActive(false);
    }
}
