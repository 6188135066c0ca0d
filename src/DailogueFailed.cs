/*
 * Shows zero earnings on the failure screen and saves nothing. Restart and Home show the Loading
 * object, then load GamePlay or MainMenu one second later through Invoke.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DailogueFailed : MonoBehaviour {

	public Text EarningText;
	public GameObject Loading;

	int Earning;
	int totalEarning;
	// Use this for initialization
	void Start () {
		Earning = 0;
		EarningText.text = Earning.ToString ();
	}

	public void Restart()
	{
		Loading.SetActive (true);
		Invoke ("Restart_Delay", 1f);
	}
	public void Home()
	{
		Loading.SetActive (true);
		Invoke ("Home_Delay", 1f);
	}
	public void Home_Delay()
	{
		SceneManager.LoadScene ("MainMenu");
	}
	public void Restart_Delay()
	{
		SceneManager.LoadScene ("GamePlay");
	}
}
