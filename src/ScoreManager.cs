/*
 * Keeps the static cash total in PlayerPrefs "Score", rewriting it every frame, with dollar
 * derived as score/30 (1500 gives 50).
 */
using UnityEngine;

public class ScoreManager : MonoBehaviour {

	// the player's cash ("Total Earning: $"), saved
	public static int score;
	// "Scores"
	public static int dollar;

	private void Awake () {
		score = PlayerPrefs.GetInt("Score");
		dollar = score/30;
	}

	private void Update () {
		PlayerPrefs.SetInt("Score", score);
		dollar = score/30;
	}

	public void MinusScore(int price)
	{
		score -= price;
	}
}
