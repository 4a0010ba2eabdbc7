/*
 * Plays the timed quiz run by MainMenuC. Answer finds the question's index and clicks a button
 * whose text after its three-character prefix matches, or differs from, the correct answer. A
 * fifteen-minute clock, the score and the question number are drawn. The quiz ends after 30
 * answers or when the clock runs out, then shows the score and its percentage of 30. The results
 * buttons save the score into the top five Score keys and the Variables.highscore fields before
 * leaving, while escape leaves without saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class QuizTests : Game
{
	[Fact]
	public void ThirtyShuffledQuestionsOnTheClockThenResultsSavedToHighScores()
	{
		Scenes.Open("TimedQuizBee");
		// Wait(0) runs a frame so the clock, score and question labels are drawn before they are
		// checked.
		Engine.Wait(0);
		Assert.Contains("14:59", Texts);
		Assert.Contains("Score: 0", Texts);
		Assert.Contains("Question Number 1", Texts);
		Assert.Equal(4, Engine.Drawn.Count(d => d.style == "customSkin4.button"));
		Assert.True(Control("customSkin3.box").rect.width < 400);
		var asked = new HashSet<string>();
		for (int n = 0; n < 30; n++)
		{
			asked.Add(Control("customSkin4.box").text);
			Answer(true);
		}
		// Thirty distinct texts over thirty questions means no question repeats.
		Assert.Equal(30, asked.Count);
		// On the results, Score: is followed by two spaces and the percentage has two decimals, so
		// 30 of 30 gives 100.00%.
		Assert.Contains("Score:  30\nPercentage:   100.00%", Texts);
		Click("img4");
		Assert.Equal("highScores", Scene);
		Assert.Contains("30/30", Texts);
	}

	[Fact]
	public void RightAnswerScoresAndWrongOneVibratesWithACrossFor0_2Seconds()
	{
		Scenes.Open("TimedQuizBee");
		MainMenuC quiz = Script<MainMenuC>();
		// number is private, so reflection reaches it, and writing order[0] before the first frame
		// makes the chosen question come first.
		int[] order = (int[])typeof(MainMenuC).GetField("number", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(quiz);
		order[0] = Array.IndexOf(quiz.questions, "A kind of RAM that makes data quickly accessible.");
		Engine.Wait(0);
		// "A. " is the three-character prefix that Answer strips; here the right answer is clicked
		// directly by its full text.
		Drawn main = Engine.Drawn.First(d => d.text == "A. Main RAM");
		Engine.Click(main.centre.x, main.centre.y);
		Assert.Contains("Score: 1", Texts);
		Assert.Equal(new[] { "sound correct" }, Log);
		Assert.Null(Control("ekis"));
		Log.Clear();
		// A wrong answer still advances: the score stays 1, question 3 is shown, and vibrate is
		// logged before the sound.
		Drawn wrong = Answer(false);
		Assert.Equal(new[] { "vibrate", "sound wrong" }, Log);
		Assert.Contains("Score: 1", Texts);
		Assert.Contains("Question Number 3", Texts);
		// The ekis cross is drawn over the clicked button's rect and is gone after 0.2 seconds.
		Assert.Equal(wrong.rect, Control("ekis").rect);
		Engine.Wait(0.2f);
		Assert.Null(Control("ekis"));
	}

	[Fact]
	public void TimeRunningOutEndsTheQuizWithThePercentageOfThirty()
	{
		Scenes.Open("TimedQuizBee");
		for (int n = 0; n < 3; n++) Answer(true);
		// After three answers and 899 more seconds, the quiz is still on question 4; two more
		// seconds pass the limit, and 3 of 30 gives 10.00%.
		Engine.Wait(899);
		Assert.Contains("Question Number 4", Texts);
		Engine.Wait(2);
		Assert.Contains("Score:  3\nPercentage:   10.00%", Texts);
	}

	[Fact]
	public void EachResultsButtonSavesTheScoreThenLeaves()
	{
		foreach (var (button, scene) in new[] { ("img1", "ScoreScene"), ("img4", "highScores"), ("img2", "modules"), ("img3", "startpage") })
		{
			PlayerPrefs.DeleteAll();
			Quiz(1);
			Click(button);
			// Log entries read "load <scene>", so Substring(5) drops the five-character "load "
			// prefix.
			Assert.Equal(scene, Engine.Log.Last().Substring(5));
			// Every button saves first: a score of 1 lands in Score0 and highscore1 whichever way
			// the player leaves.
			Assert.Equal(new[] { 1, 0, 0, 0, 0 }, Stored("Score"));
			Assert.Equal(1, Variables.highscore1);
		}
	}

	[Fact]
	public void SavingMergesIntoTheTopFiveAndSkipsAScoreEqualToTheFifth()
	{
		// Merging 12 into 20, 18, 15, 10, 7 drops the 7 and shifts 10 to fifth, giving 20, 18, 15,
		// 12, 10.
		int[] before = { 20, 18, 15, 10, 7 };
		for (int i = 0; i < 5; i++) PlayerPrefs.SetInt("Score" + i, before[i]);
		Quiz(12);
		Click("img2");
		Assert.Equal(new[] { 20, 18, 15, 12, 10 }, Stored("Score"));
		Assert.Equal(10, Variables.highscore5);

		// 10 equals the new fifth score, so the stored list stays the same, and Variables.compare
		// holds 10 afterwards.
		Quiz(10);
		Click("img2");
		Assert.Equal(new[] { 20, 18, 15, 12, 10 }, Stored("Score"));
		Assert.Equal(10, Variables.compare);
	}

	[Fact]
	public void RaisedResetZeroesTheStoredFiveOnTheNextQuiz()
	{
		PlayerPrefs.SetInt("Score0", 12);
		Variables.highscore1 = 12;
		// Opening the quiz with reset raised must zero the stored Score keys and highscore1, then
		// lower the flag.
		Variables.reset = true;
		Scenes.Open("TimedQuizBee");
		Assert.Equal(new int[5], Stored("Score"));
		Assert.Equal(0, Variables.highscore1);
		Assert.False(Variables.reset);
	}

	[Fact]
	public void EscapeLeavesForScoreSceneUnsaved()
	{
		Scenes.Open("TimedQuizBee");
		Answer(true);
		Engine.Escape();
		Assert.Equal("ScoreScene", Scene);
		Assert.Equal(new int[5], Stored("Score"));
		// scoreload is left false, so a later escape from high scores goes to modules.
		Assert.False(Variables.scoreload);
	}

	[Fact]
	public void InstructionsButtonStartsTheQuizAndEscapeGoesToModules()
	{
		Scenes.Open("ScoreScene");
		Click("buttonSkin.button");
		Assert.Equal("TimedQuizBee", Scene);
		Scenes.Open("ScoreScene");
		Engine.Escape();
		Assert.Equal("modules", Scene);
	}
}
