/*
 * Rewards a completed level: on start it adds a random payout to the stored total, may unlock the
 * next level and sets the Next button's state. Each navigation button shows Loading, then loads
 * its scene one second later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CompleteDailogue : MonoBehaviour {

	public Text EarningText;
	public GameObject Loading;

	int Earning;
	int totalEarning;
	public GameObject nextButton;

	// Use this for initialization
	void Start () {
		// Integer Random.Range excludes the upper bound, so the payout is 1000 to 1999.
		Earning = Random.Range (1000, 2000);
		Debug.Log("UnlockAll :"+PlayerPrefs.GetInt ("UnlockedLevel")+"Level"+PlayerPrefs.GetInt ("Level"));
		// Winning the highest unlocked level unlocks the next one.
		if(PlayerPrefs.GetInt ("UnlockedLevel") <= PlayerPrefs.GetInt ("Level"))
		{
			PlayerPrefs.SetInt ("UnlockedLevel", PlayerPrefs.GetInt ("UnlockedLevel") + 1);
			Debug.Log("UnlockAll :"+PlayerPrefs.GetInt ("UnlockedLevel"));
		}
		// Levels above 10 match neither branch, so the Next button keeps its scene settings.
		if(PlayerPrefs.GetInt ("Level") < 10)
		{
			nextButton.GetComponent<Button>().interactable = true;
			nextButton.GetComponent<bubbleEffect>().enabled = true;
		}
		else if(PlayerPrefs.GetInt ("Level") == 10)
		{
			nextButton.GetComponent<Button>().interactable = false;
			nextButton.GetComponent<Image> ().color = new Color (1f, 1f, 1f, 0.5f);
			nextButton.GetComponent<bubbleEffect>().enabled = false;
		}
		// A missing key reads as 0, so the first win stores just this payout.
		totalEarning = PlayerPrefs.GetInt ("TotalEarning") + Earning;
		PlayerPrefs.SetInt ("TotalEarning", totalEarning);
		EarningText.text = Earning.ToString ();
	}

	public void Restart()
	{
		Loading.SetActive (true);
		// Invoke finds the method by its name string, so renaming Restart_Delay stops the delayed
		// load.
		Invoke ("Restart_Delay", 1f);
	}
	public void Home()
	{
		Loading.SetActive (true);
		Invoke ("Home_Delay", 1f);
	}
	public void Next()
	{
		Loading.SetActive (true);
		Invoke ("Next_Delay", 1f);
	}

	public void Next_Delay()
	{
		SceneManager.LoadScene ("LevelSelection");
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
