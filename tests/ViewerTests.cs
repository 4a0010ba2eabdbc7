/*
 * Exercises the parts viewer: Variables.compName picks which of eleven parts the components scene
 * shows, with its title, its text and its one model, named Component<n>, rendered. Previous and
 * next step one part at a time and stop at 1 and 11. Six parts have a learn-more page whose back
 * button and escape both return to that part. Drags on the screen turn the models.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ViewerTests : Game
{
	static void View(int part)
	{
		// compName must be set before the scene opens so the viewer shows that part when it loads.
		Variables.compName = part;
		Scenes.Open("components");
	}

	static string Title { get { return Control("boxStyle").text; } }

	/// <summary>
	/// Titles are in part order, so titles[n - 1] belongs to part n.
	/// </summary>
	static readonly string[] titles = { "Graphics Card", "Power Supply Unit", "Optical disc drive/burner", "Heat Sinks",
		"Random Access Memory (RAM)", "Audio Card", "Hard Disk Drive (HDD)", "Central Processing Unit", "Motherboard", "Ethernet Card", "USB Card" };

	static void Showing(int part)
	{
		// The title box text starts with a newline before the part's title.
		Assert.Equal("\n" + titles[part - 1], Title);
		// Shown lists only enabled renderers, so exactly one model may be visible.
		Assert.Equal(new[] { "Component" + part }, Shown());
	}

	[Fact]
	public void ShowsThePartsTitleTextAndModelAndStepsBothWays()
	{
		View(7);
		Assert.StartsWith("\n\nIn personal computer, HDD", Control("labelStyle").text);
		for (int part = 1; part <= 11; part++)
		{
			View(part);
			Showing(part);
		}
		// Starting from part 11, myStyle steps back down to 1, then myStyle2 steps up again to 11.
		for (int part = 10; part >= 1; part--)
		{
			Click("myStyle");
			Showing(part);
		}
		for (int part = 2; part <= 11; part++)
		{
			Click("myStyle2");
			Showing(part);
		}
		Engine.Escape();
		Assert.Equal("componentSelect", Scene);
	}

	[Fact]
	public void PartOutsideOneToElevenShowsThePlaceholderAndNoModel()
	{
		// 12 lies outside 1 to 11, so the label shows the placeholder text and no model renders.
		View(12);
		Assert.Equal("Component1", Control("labelStyle").text);
		Assert.Empty(Shown());
	}

	[Fact]
	public void PreviousAtTheFirstPartAndNextAtTheLastDoNothing()
	{
		View(1);
		Click("myStyle");
		Showing(1);
		View(11);
		Click("myStyle2");
		Showing(11);
	}

	[Fact]
	public void LearnMoreOpensThePartsPageAndOnlyPartsWithAPageHaveIt()
	{
		// Page numbers don't follow part numbers: part 9 opens comp6page and part 10 opens
		// comp5page.
		foreach (var (part, page) in new[] { (1, "comp1page"), (2, "comp2page"), (6, "comp3page"), (7, "comp4page"), (9, "comp6page"), (10, "comp5page") })
		{
			View(part);
			Click("learnmorebutton");
			Assert.Equal(page, Scene);
		}
		foreach (int part in new[] { 3, 4, 5, 8, 11 })
		{
			View(part);
			Assert.Null(Control("learnmorebutton"));
		}
	}

	[Fact]
	public void DetailPagesGoBackToTheirPart()
	{
		foreach (var (page, part) in new[] { ("comp1page", 1), ("comp2page", 2), ("comp3page", 6), ("comp4page", 7), ("comp5page", 10), ("comp6page", 9) })
		{
			Scenes.Open(page);
			Click("myStyle2");
			Assert.Equal(new[] { "Component" + part }, Shown());
			// Zeroing compName shows that escape from the page sets the part itself, rather than
			// keeping it from the click before.
			Variables.compName = 0;
			Scenes.Open(page);
			Engine.Escape();
			Assert.Equal("components", Scene);
			Assert.Equal(new[] { "Component" + part }, Shown());
		}
	}

	[Fact]
	public void DraggingOverTheModelsTurnsThem()
	{
		View(1);
		// A drag at (1000, 200) turns Component11 and leaves Component1 unturned.
		Engine.Press(1000, 200);
		Engine.Move(1040, 200);
		Engine.Release(1040, 200);
		Assert.Equal(Vector3.zero, Object("Component1").transform.eulerAngles);
		Assert.NotEqual(Vector3.zero, Object("Component11").transform.eulerAngles);
		// A 40-unit rightward drag at the centre turns Component1 to a yaw of 340 degrees, which
		// is 20 degrees the negative way.
		Engine.Press(300, 360);
		Engine.Move(340, 360);
		Engine.Release(340, 360);
		Assert.Equal(new Vector3(0, 340, 0), Object("Component1").transform.eulerAngles);
		// Once turned, an upward drag still tips it about the screen's horizontal axis.
		Engine.Press(300, 360);
		Engine.Move(300, 320);
		Engine.Release(300, 320);
		Assert.Equal(Quaternion.AngleAxis(20, new Vector3(1, 0, 0)) * new Vector3(0, 1, 0), Object("Component1").transform.up);
	}
}
