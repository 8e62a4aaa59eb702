using UnityEngine;

// bottles, paper targets, kidnappers, moving targets
public class Target : MonoBehaviour {

	// sent by the weapon when it hits
	private void ApplyDamage () {
		GameManager gameManager = FindObjectOfType<GameManager>();
		gameManager.BullEyeScore += 8;
		gameManager.targetSpawned--;
		ScoreManager.score += 8;
		Destroy(gameObject);
	}
}
