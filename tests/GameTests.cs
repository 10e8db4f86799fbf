using UnityEngine;
using Xunit;

// The stand-in's clock is one for the whole process, as Unity's is.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	static Scene Started()
	{
		var scene = new Scene();
		Clock.Advance(0f);
		return scene;
	}

	[Fact]
	public void LetterCangeVisibleHidesTheLetter()
	{
		var note = Started().note;
		note.letterCangeVisible();
		Assert.False(note.letter.activeSelf);
	}

	/// <summary>
	/// The press comes at 3 s; the level must still be unloaded 4 s later and loaded on the next
	/// second, 5 s after the press.
	/// </summary>
	static void LoadsLevelOnTheFifthTickAfterThePress(System.Action<UIZapiska> press, int level)
	{
		var note = Started().note;
		Clock.Advance(3f);
		press(note);
		Assert.False(note.ButtonOne.activeSelf || note.ButtonTwo.activeSelf || note.ButtonThree.activeSelf);
		Assert.Equal("Close", note.animator.trigger);
		Clock.Advance(4f);
		Assert.NotEqual(level, Application.loadedLevel);
		Clock.Advance(1f);
		Assert.Equal(level, Application.loadedLevel);
	}

	[Fact]
	public void AgainLoadsLevelOne() { LoadsLevelOnTheFifthTickAfterThePress(note => note.Again(), 1); }

	[Fact]
	public void MenuLoadsLevelZero() { LoadsLevelOnTheFifthTickAfterThePress(note => note.MENU(), 0); }

	[Fact]
	public void WolfJumpsToTheNextCheckPointEachMinute()
	{
		var scene = Started();
		// At 59 s the wolf is still on checkpoint 0; at 60 s it should be on checkpoint 1 (x = 10)
		// and at 120 s on checkpoint 2 (x = 20).
		Clock.Advance(59f);
		Assert.Equal(scene.checkpoints[0].transform.position, scene.wolf.transform.position);
		Clock.Advance(1f);
		Assert.Equal(scene.checkpoints[1].transform.position, scene.wolf.transform.position);
		Clock.Advance(60f);
		Assert.Equal(scene.checkpoints[2].transform.position, scene.wolf.transform.position);
	}

	[Fact]
	public void TeleportMovesOnlyThePlayerAndCura()
	{
		var scene = Started();
		var other = Scene.At(2f).AddComponent<Collider>();
		scene.teleport.OnTriggerEnter(scene.player);
		scene.teleport.OnTriggerEnter(other);
		Assert.Equal(scene.teleport.destination.position, scene.player.transform.position);
		Assert.Equal(scene.teleport.destination.position, scene.teleport.Cura.transform.position);
		Assert.Equal(2f, other.transform.position.x);
	}
}
