/*
 * Ends a level in success, through either finish or a collision with a Player-tagged object. Both
 * paths play a sound, update progress counters saved in PlayerPrefs, show Success and freeze game
 * time.
 */
using UnityEngine;

public class Finish : MonoBehaviour
{
    public GameObject Success;
    public AudioClip clipSucces;
    AudioSource As;

    // Use this for initialization
    void Start()
    {
        As = gameObject.AddComponent<AudioSource>();

        As.spatialBlend = 0.0f;
        As.playOnAwake = false;
        As.loop = false;
    }
    public void finish()
    {
        As.clip = clipSucces;
        As.Play();
        PlayerPrefs.SetInt("TotalPassed", PlayerPrefs.GetInt("TotalPassed") + 1);
        // Progress only advances when the played level is the newest unlocked one. With LevelID 2
        // and LevelNum 3, LevelNum becomes 4, but replaying LevelID 0 leaves it at 3.
        if (PlayerPrefs.GetInt("LevelID") + 1 == PlayerPrefs.GetInt("LevelNum"))
        {
            PlayerPrefs.SetInt("LevelNum", PlayerPrefs.GetInt("LevelNum") + 1);
            PlayerPrefs.SetInt("PassedLevels", PlayerPrefs.GetInt("PassedLevels") + 1);
        }
        this.Success.SetActive(true);
        // A zero time scale halts physics and time-based updates until something sets it back.
        Time.timeScale = 0.0f;
    }
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Player")
        {
            As.clip = clipSucces;
            As.Play();
            PlayerPrefs.SetInt("TotalPassed", PlayerPrefs.GetInt("TotalPassed") + 1);
            if (PlayerPrefs.GetInt("LevelID") + 1 == PlayerPrefs.GetInt("LevelNum"))
            {
                PlayerPrefs.SetInt("LevelNum", PlayerPrefs.GetInt("LevelNum") + 1);
                PlayerPrefs.SetInt("PassedLevels", PlayerPrefs.GetInt("PassedLevels") + 1);
            }
            this.Success.SetActive(true);
            Time.timeScale = 0.0f;
        }
    }
}
