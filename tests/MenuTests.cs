/*
 * Checks navigation between the menu scenes: Goes opens a scene, performs one click or escape and
 * asserts the scene reached. Instruction screens set Variables.loader and go through the loading
 * scene, which picks its next scene from loader: values 1 to 4 each map to one scene, and any
 * other value leaves it on loading. Congratulations reuses loader to decide what its retry button
 * reopens.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Game
{
	/// <summary>
	/// act runs only after the scene has opened, so Engine.Escape can be passed directly as a
	/// method group.
	/// </summary>
	static void Goes(string scene, System.Action act, string expected)
	{
		Scenes.Open(scene);
		act();
		Assert.Equal(expected, Scene);
	}

	[Fact]
	public void ModulesMenuLeadsToTheQuizInterfacingAndHighScores()
	{
		Goes("modules", () => Click("style1"), "ScoreScene");
		Goes("modules", () => Click("style2"), "interfacing");
		Goes("modules", () => Click("myStyle2"), "highScores");
		Goes("modules", Engine.Escape, "startpage");
	}

	[Fact]
	public void AboutGoesBackToTheStartPage()
	{
		Goes("about", () => Click("myStyle"), "startpage");
		Goes("about", Engine.Escape, "startpage");
	}

	[Fact]
	public void ComponentChoiceShowsItsTitleAndEscapeGoesToInterfacing()
	{
		Scenes.Open("componentSelect");
		Assert.NotNull(Control("labelStyle"));
		Engine.Escape();
		Assert.Equal("interfacing", Scene);
	}

	[Fact]
	public void InterfacingMenuLeadsToBothInstructionScreens()
	{
		Goes("interfacingmenu", () => Click("myStyle"), "instructions2");
		Goes("interfacingmenu", () => Click("myStyle2"), "interfacinginstructions2");
		Goes("interfacingmenu", Engine.Escape, "interfacing");
	}

	[Fact]
	public void InstructionScreensContinueThroughLoadingAndEscapeBack()
	{
		// Each tuple holds the screen, the loader value it sets, the scene reached through loading
		// and the escape target; interfacinginstructions2, for example, sets loader 4 and lands on
		// virtualinterfacing2.
		foreach (var (scene, loader, next, back) in new[] {
			("instructions2", 1, "virtualinterfacing", "interfacingmenu"),
			("interfacinginstructions", 1, "virtualinterfacing", "interfacing"),
			("interfacinginstructions2", 4, "virtualinterfacing2", "interfacingmenu") })
		{
			Log.Clear();
			Goes(scene, () => Click("myStyle2"), next);
			// Two loads are logged in order: first the loading scene, then the target it chose
			// from loader.
			Assert.Equal(new[] { "load loading", "load " + next }, Log);
			Assert.Equal(loader, Variables.loader);
			Goes(scene, Engine.Escape, back);
		}
	}

	[Fact]
	public void LoadingFollowsTheLoaderAndStaysForAnyOther()
	{
		// Loader 5 is a value outside 1 to 4, so loading stays on itself.
		foreach (var (loader, next) in new[] { (1, "virtualinterfacing"), (2, "components"), (3, "interfacinginstructions"), (4, "virtualinterfacing2"), (5, "loading") })
		{
			Variables.loader = loader;
			Scenes.Open("loading");
			Assert.Equal(next, Scene);
		}
	}

	[Fact]
	public void CongratulationsRetriesWithTheCountResetOrLeaves()
	{
		// With loader 4 and ctr 10, retry must zero the count and go through loading to
		// virtualinterfacing2.
		Variables.loader = 4;
		Variables.ctr = 10;
		Scenes.Open("congratulations");
		Click("myStyle");
		Assert.Contains("load loading", Log);
		Assert.Equal("virtualinterfacing2", Scene);
		Assert.Equal(0, Variables.ctr);
		Goes("congratulations", () => Click("myStyle2"), "interfacing");
		Goes("congratulations", () => Click("myStyle22"), "startpage");
		Goes("congratulations", Engine.Escape, "interfacinginstructions");
	}

	[Fact]
	public void RetryActsOnlyForLoaderOneAndFour()
	{
		// Loader 1 retries into virtualinterfacing, while loader 2 makes retry do nothing: no
		// scene change, no log entry, ctr still 10.
		Variables.loader = 1;
		Goes("congratulations", () => Click("myStyle"), "virtualinterfacing");
		Variables.loader = 2;
		Variables.ctr = 10;
		Log.Clear();
		Goes("congratulations", () => Click("myStyle"), "congratulations");
		Assert.Empty(Log);
		Assert.Equal(10, Variables.ctr);
	}
}
