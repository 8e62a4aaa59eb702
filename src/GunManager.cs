/*
 * Runs a gun shop screen: each frame it copies ScoreManager.score into the score and dollar
 * labels, and shows the lock and buy controls or the equip button for guns two and three from
 * PlayerPrefs flags. Buying gun two needs the G1Locked flag, which Start sets, and 1000 points;
 * gun three needs G2Locked and 3000 points. Equip handlers store the choice in GunNo and load the
 * Menu scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class GunManager : MonoBehaviour {

	private ScoreManager scoreManager;
	private int score;

	public int TotalScore;
	private int dollar;

	public Text scoreText;
	public Text dollarText;

	public GameObject LockText;
	public GameObject BuyButton;
	public GameObject EquipButton;
	public GameObject NotEnough;
	public GameObject Successfull;

	public GameObject LockTextG3;
	public GameObject BuyButtonG3;
	public GameObject EquipButtonG3;
	public GameObject NotEnoughG3;
	public GameObject SuccessfullG3;

	/// <summary>
	/// Static, so the chosen gun number outlives this scene's objects after the Menu load.
	/// </summary>
	public static int GunNo=1;

	
	private void Start () {
		scoreManager = FindObjectOfType<ScoreManager>();
		// Written every time the shop starts, so the G1Locked check in BuyG2 always passes.
		PlayerPrefs.SetString ("G1Locked", "True");
	}
	

	private void Update () {
		if(Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel("Menu");
		}

		TotalScore = ScoreManager.score;
		// Integer division drops the remainder: a score of 95 shows $3.
		dollar = TotalScore/30;
		
		scoreText.text = "" + TotalScore;
		dollarText.text = "$" + dollar;

		// Only the exact string "True" shows equip; a missing key returns an empty string and
		// shows lock and buy.
		if(PlayerPrefs.GetString("G2Locked")=="True")
		{
			LockText.gameObject.SetActive(false);
			BuyButton.gameObject.SetActive(false);
			EquipButton.gameObject.SetActive(true);
		}
		else
		{
			LockText.gameObject.SetActive(true);
			BuyButton.gameObject.SetActive(true);
			EquipButton.gameObject.SetActive(false);
		}

		if(PlayerPrefs.GetString("G3Locked")=="True")
		{
			LockTextG3.gameObject.SetActive(false);
			BuyButtonG3.gameObject.SetActive(false);
			EquipButtonG3.gameObject.SetActive(true);
		}
		else
		{
			LockTextG3.gameObject.SetActive(true);
			BuyButtonG3.gameObject.SetActive(true);
			EquipButtonG3.gameObject.SetActive(false);
		}
	}

	public void BuyG2()
	{
		if(PlayerPrefs.GetString("G1Locked")=="True")
		{
			if(ScoreManager.score>=1000)
			{
				Successfull.gameObject.SetActive(true);
				score=1000;
				// Points are deducted through the instance found in Start, while the checks read
				// the static field.
				scoreManager.MinusScore(score);
				PlayerPrefs.SetString("G2Locked","True");
			}
			else if(ScoreManager.score<1000)
			{
				NotEnough.gameObject.SetActive(true);
			}		
		}
	}

	public void BuyG3()
	{
		if(PlayerPrefs.GetString("G2Locked")=="True")
		{
			if(ScoreManager.score>=3000)
			{
				SuccessfullG3.gameObject.SetActive(true);
				score=3000;
				scoreManager.MinusScore(score);
				// Setting this flag also makes Update show the equip button for gun three on the
				// next frame.
				PlayerPrefs.SetString("G3Locked","True");
			}
			else if(ScoreManager.score<3000)
			{
				NotEnoughG3.gameObject.SetActive(true);
			}		
		}
	}

	public void Back()
	{
		AdsManager.Instance.ShowInterstitial();
		Application.LoadLevel("Menu");
	}

	public void GunOne()
	{
		GunNo=1;
		Application.LoadLevel("Menu");
	}

	public void GunTwo()
	{
		GunNo=2;
		Application.LoadLevel("Menu");
	}

	public void GunThree()
	{
		GunNo=3;
		Application.LoadLevel("Menu");
	}
}
