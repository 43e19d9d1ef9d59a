using UnityEngine;

/// <summary>
/// Reports the saved score to the game's leaderboard.
/// </summary>
public class AndroidLeaderboardScript : MonoBehaviour {

	public string leaderboardID;

	public void OnAddScoreToLeaderBorad()
	{
		int scoreVal = ZPlayerPrefs.GetInt ("score");
		Social.ReportScore (scoreVal, leaderboardID, (bool success) => {
			print (success ? "Score reported to the leaderboard." : "Score not reported to the leaderboard.");
		});
	}
}
