/*
 * Checks the two sound toggles, soundStyle and soundStyle2, on every scene that draws them: each
 * click flips Variables.sfx or Variables.bgm, swaps the icon, and turning music off mutes the
 * music source. The state survives reopening a scene or moving to the next one. Turning effects
 * off drops the sounds from answers and drops but keeps vibration and animations.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SoundTests : Game
{
	static AudioSource Music()
	{
		// The behaviour with a public soundStyle2 field is taken as the music player, and its
		// audio is the source checked for mute.
		return Engine.Objects.Select(g => g.GetComponent<MonoBehaviour>()).First(b => b != null && b.GetType().GetField("soundStyle2") != null).audio;
	}

	[Fact]
	public void TogglesFlipFlagIconAndMuteOnEveryScreenThatHasThem()
	{
		int screens = 0;
		foreach (string scene in Scenes.Names)
		{
			Scenes.Open(scene);
			// Scenes without the toggle are skipped, and the final count pins the thirteen that
			// have it.
			if (Control("soundStyle") == null) continue;
			screens++;
			Click("soundStyle");
			Click("soundStyle2");
			Assert.False(Variables.sfx || Variables.bgm, scene);
			Assert.Equal("soundtexture3", Control("soundStyle").background);
			Assert.Equal("soundtexture4", Control("soundStyle2").background);
			Assert.True(Music().mute);
			// Reopening the scene keeps the off icon and the mute, since the flags live in static
			// Variables.
			Scenes.Open(scene);
			Assert.Equal("soundtexture3", Control("soundStyle").background);
			Assert.True(Music().mute);
			Click("soundStyle");
			Click("soundStyle2");
			Assert.True(Variables.sfx && Variables.bgm);
			Assert.Equal("soundtexture", Control("soundStyle").background);
			Assert.Equal("soundtexture2", Control("soundStyle2").background);
			Assert.False(Music().mute);
		}
		Assert.Equal(13, screens);
	}

	[Fact]
	public void MusicOffCarriesIntoTheNextScene()
	{
		Scenes.Open("modules");
		Click("soundStyle2");
		Click("style1");
		Assert.Equal("ScoreScene", Scene);
		Assert.Equal("soundtexture4", Control("soundStyle2").background);
		Assert.True(Music().mute);
	}

	[Fact]
	public void EffectsOffSilencesAnswersAndDrops()
	{
		// With sfx off, a wrong answer still vibrates but no sound is logged, and a right drop
		// logs only its animation.
		Variables.sfx = false;
		Scenes.Open("TimedQuizBee");
		Answer(true);
		Answer(false);
		Assert.Equal(new[] { "vibrate" }, Log);
		Log.Clear();
		Scenes.Open("virtualinterfacing");
		Place(1, 1000, 600);
		Place(1);
		Assert.Equal(new[] { "animation cp1anim" }, Log);
	}
}
