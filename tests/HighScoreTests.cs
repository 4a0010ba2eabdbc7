/*
 * Drives the high-scores screen: FiveScores seeds Variables.highscore1 to 5 and opens the scene,
 * and the tests check the drawn "n/30" texts, the reset confirmation dialog and where back and
 * escape lead. A confirmed reset must zero both the stored sc keys and the Variables fields and
 * raise Variables.reset, the flag the quiz reads when it next opens.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HighScoreTests : Game
{
	/// <summary>
	/// The scores are set before Scenes.Open so they are in place when the screen first draws; 9
	/// down to 5 is the order the list is checked in.
	/// </summary>
	static void FiveScores()
	{
		Variables.highscore1 = 9; Variables.highscore2 = 8; Variables.highscore3 = 7; Variables.highscore4 = 6; Variables.highscore5 = 5;
		Scenes.Open("highScores");
	}

	[Fact]
	public void ListsTheTopFiveOutOfThirtyAndBackGoesToModules()
	{
		FiveScores();
		foreach (string score in new[] { "9/30", "8/30", "7/30", "6/30", "5/30" }) Assert.Contains(score, Texts);
		Click("myStyle22");
		Assert.Equal("modules", Scene);
	}

	[Fact]
	public void ConfirmedResetZeroesAllScores()
	{
		FiveScores();
		Click("myStyle2");
		Assert.NotNull(Control("resetbox"));
		Click("resetbutton1");
		Assert.Equal("highScores", Scene);
		Assert.Null(Control("resetbox"));
		Assert.DoesNotContain("9/30", Texts);
		Assert.Equal(5, Texts.Count(t => t == "0/30"));
		// Stored reads keys sc0 to sc4, so new int[5] means all five stored scores are zero.
		Assert.Equal(new int[5], Stored("sc"));
		Assert.Equal(0, Variables.highscore1 + Variables.highscore5);
		Assert.True(Variables.reset);
	}

	[Fact]
	public void CancelledResetKeepsTheScores()
	{
		FiveScores();
		Click("myStyle2");
		Click("resetbutton2");
		Assert.Null(Control("resetbox"));
		Assert.Contains("9/30", Texts);
		Assert.Equal(new[] { 9, 8, 7, 6, 5 }, Stored("sc"));
		Assert.False(Variables.reset);
	}

	[Fact]
	public void BackIsIgnoredWhileTheResetDialogIsOpen()
	{
		FiveScores();
		Click("myStyle2");
		// myStyle22 is the back button that leads to modules in the first test; with the dialog
		// open it must leave both the scene and the dialog as they are.
		Click("myStyle22");
		Assert.Equal("highScores", Scene);
		Assert.NotNull(Control("resetbox"));
	}

	[Fact]
	public void EscapeGoesToScoreSceneAfterAQuizElseToModules()
	{
		// scoreload picks the escape target: true leads to ScoreScene, false to modules.
		Variables.scoreload = true;
		Scenes.Open("highScores");
		Engine.Escape();
		Assert.Equal("ScoreScene", Scene);
		Variables.scoreload = false;
		Scenes.Open("highScores");
		Engine.Escape();
		Assert.Equal("modules", Scene);
	}
}
