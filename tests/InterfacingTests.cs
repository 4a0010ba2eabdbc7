/*
 * Exercises the drag-and-drop assembly scenes, where Place presses a part's panel button, drags to
 * a point and releases, and the engine log records the sounds and animations played. Parts must go
 * in order, each one unlocking the next, and Variables.ctr counts those placed. With all ten in,
 * the scene moves to congratulations after a one-second wait. A drop away from the centre sends
 * the part back, resets the camera and shows a notice that is gone after 0.7 seconds.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class InterfacingTests : Game
{
	[Fact]
	public void PlacingAllTenPartsLeadsToCongratulations()
	{
		Variables.ctr = 10;
		Scenes.Open("virtualinterfacing");
		for (int n = 1; n <= 10; n++)
		{
			Log.Clear();
			Place(n);
			// A placed part n logs the correct sound, then its own animation; part 3, for example,
			// gives "animation cp3anim".
			Assert.Equal(new[] { "sound correctSound", "animation cp" + n + "anim" }, Log);
			// The same button<10+n> background marks a locked part, as part 2's button12 shows
			// below, while button<n> marks an unlocked one; part 3 placed shows button13.
			Assert.Equal("button" + (10 + n), Control("component" + n).background);
		}
		// The change is delayed: right after the tenth part the scene is unchanged, and a
		// one-second wait brings congratulations.
		Assert.Equal("virtualinterfacing", Scene);
		Engine.Wait(1);
		Assert.Equal("congratulations", Scene);
	}

	[Fact]
	public void WrongDropShowsTheNoticeAndSendsThePartBack()
	{
		Scenes.Open("virtualinterfacing2");
		Vector3 start = Object("item1").transform.position;
		// (1000, 600) lies away from the default centre (640, 360) that Place uses for a right
		// drop.
		Place(1, 1000, 600);
		Assert.Equal(new[] { "sound wrongSound" }, Log);
		Assert.NotNull(Control("wrongans"));
		Assert.Equal(start, Object("item1").transform.position);
		Assert.Equal(new Vector3(0, 2.5f, -12), Camera.main.transform.position);
		Engine.Wait(0.7f);
		Assert.Null(Control("wrongans"));
		// Once the notice has gone, a second try at the centre counts, and after a second ctr is
		// 1.
		Place(1);
		Engine.Wait(1);
		Assert.Equal(1, Variables.ctr);
	}

	[Fact]
	public void ReleaseWithNoPartArmedChangesNothingAndEscapeLeaves()
	{
		Scenes.Open("virtualinterfacing");
		Engine.Click(640, 360);
		Engine.Wait(1);
		Assert.Empty(Log);
		Assert.Null(Control("wrongans"));
		Assert.Equal(0, Variables.ctr);
		Engine.Escape();
		Assert.Equal("interfacinginstructions2", Scene);
	}

	[Fact]
	public void PartTwoIsLockedUntilPartOneIsIn()
	{
		Scenes.Open("virtualinterfacing");
		// Placing part 2 before part 1 logs nothing and keeps its locked button12 background.
		Place(2);
		Assert.Empty(Log);
		Assert.Equal("button12", Control("component2").background);
		Place(1);
		Assert.Equal("button2", Control("component2").background);
		Log.Clear();
		Place(2);
		Assert.Equal(new[] { "sound correctSound", "animation cp2anim" }, Log);
	}

	[Fact]
	public void HeaderShowsOnlyWhileTheCameraIsAtItsStart()
	{
		Scenes.Open("virtualinterfacing");
		Assert.NotNull(Control("labelStyle"));
		Drawn button = Control("component3");
		// Pressing a part's button moves the camera off its start, which hides the header until
		// release.
		Engine.Press(button.centre.x, button.centre.y);
		Assert.Null(Control("labelStyle"));
		Engine.Release(button.centre.x, button.centre.y);
		Assert.NotNull(Control("labelStyle"));
	}

	[Fact]
	public void SlotsAreYellow()
	{
		Scenes.Open("virtualinterfacing");
		for (int n = 1; n <= 10; n++)
			Assert.Equal(Color.yellow, GameObject.FindGameObjectWithTag("Component" + n).renderer.material.color);
	}
}
