using UnityEngine;
using UnityEngine.SceneManagement;

public class Fps : MonoBehaviour 
{
	public GameObject Durdur;

	void Awake()
	{
		Application.targetFrameRate = 60;
		
	}
    public void More()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.tankgame");
    }
    /// <summary>
    /// Pausing also mutes all audio. Devamet, AnaMenu and RestartLevel restore both, because timeScale
    /// and volume stay the same across scene loads.
    /// </summary>
    public void Dur()
	{
		Durdur.SetActive(true);
		Time.timeScale = 0;
		AudioListener.volume = 0;
	}
	public void Devamet()
	{
		Durdur.SetActive(false);
		Time.timeScale = 1;
		AudioListener.volume = 1;
	}
	public void AnaMenu()
	{
		Time.timeScale = 1;
		AudioListener.volume = 1;
        SceneManager.LoadSceneAsync("Garage");
	}
	public void Baslat()
	{
        SceneManager.LoadSceneAsync("Day_Car");
    }
    public void RestartLevel()
    {
		Time.timeScale = 1;
		AudioListener.volume = 1;
        Application.LoadLevel(Application.loadedLevel);
    }
}
