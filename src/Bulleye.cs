using UnityEngine;

// a bullseye board: it stays when hit
public class Bulleye : MonoBehaviour {

	// sent by the weapon when it hits
	private void ApplyDamage () {
		FindObjectOfType<GameManager>().BullEyeScore += 8;
		ScoreManager.score += 8;
	}
}
