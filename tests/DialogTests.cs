/*
 * Runs Program.Main with space-separated argument strings and checks the captured console output
 * and PlayerPrefs for the reward, the unlocked level, the next-button state and the scene that
 * loads.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class DialogTests {
	static string Run (string args) {
		// Each run swaps Console output for a fresh writer, so only that run's text is returned.
		StringWriter output = new ();
		Console.SetOut (output);
		Program.Main (args.Split (' '));
		return output.ToString ();
	}

	[Fact]
	public void WonBelowLevelTenAddsRewardAndOpensNext () {
		string output = Run ("won Next Level=3 UnlockedLevel=3 TotalEarning=500");
		// The reward is taken back from the stored total, so a total of 1700 gives 1200, which
		// must also appear as the printed Earning.
		int reward = PlayerPrefs.GetInt ("TotalEarning") - 500;
		Assert.InRange (reward, 1000, 1999);
		Assert.Contains ($"Earning: {reward}\n", output);
		Assert.Contains ("UnlockedLevel: 4\nNext: pressable True, alpha 1, bubble True", output);
		Assert.EndsWith ("LevelSelection\n", output);
	}

	[Theory]
	[InlineData ("won Home Level=2 UnlockedLevel=5", "UnlockedLevel: 5\n", "MainMenu")]
	[InlineData ("won Restart Level=10 UnlockedLevel=10", "pressable False, alpha 0.5, bubble False", "GamePlay")]
	[InlineData ("failed Home TotalEarning=700", "Earning: 0\nTotalEarning: 700\n", "MainMenu")]
	public void ShowsStateAndLoadsScene (string args, string state, string scene) {
		string output = Run (args);
		Assert.Contains (state, output);
		Assert.EndsWith (scene + "\n", output);
	}
}
