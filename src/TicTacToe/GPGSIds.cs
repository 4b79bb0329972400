/*
 * Holds the same constant names and values as the QuizRacer class, under the TicTacToe namespace,
 * so each namespace resolves its own class.
 */
namespace TicTacToe
{
	public static class GPGSIds
	{
		/// <summary>
		/// The two classes share no code, so a value edited here does not change the QuizRacer
		/// copy.
		/// </summary>
		public const string event_play = "YOUR_EVENT_PLAY_ID";
		public const string achievement_score = "YOUR_ACHIEVEMENT_SCORE_ID";
		public const string achievement_dont_play = "YOUR_ACHIEVEMENT_DONT_PLAY_ID";
		public const string achievement_lose = "YOUR_ACHIEVEMENT_LOSE_ID";
		public const string package_name = "com.example.kitemania";
		public const string leaderboard_cortes = "YOUR_LEADERBOARD_CORTES_ID";
		public const string achievement_play = "YOUR_ACHIEVEMENT_PLAY_ID";
		public const string leaderboard_aparou = "YOUR_LEADERBOARD_APAROU_ID";
		public const string achievement_win = "YOUR_ACHIEVEMENT_WIN_ID";
	}
}
