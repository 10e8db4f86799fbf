// Does Unity's part: builds the scene, calls what Unity would call, prints what the scripts did.
using static System.Console;
using UnityEngine;

var scene = new Scene();
var note = scene.note;
// Runs Start on every script the Scene constructor added, without moving the clock.
Clock.Advance(0f);
Write("letter shown: " + note.letter.activeSelf);
note.letterCangeVisible();
WriteLine(", after letterCangeVisible: " + note.letter.activeSelf);
// The first command-line argument picks the button: exactly "MENU" calls MENU, anything else, or
// no argument, calls Again.
var pressed = args.Length > 0 ? args[0] : "Again";
if (pressed == "MENU") note.MENU(); else note.Again();
WriteLine(pressed + ": buttons shown: " + (note.ButtonOne.activeSelf || note.ButtonTwo.activeSelf || note.ButtonThree.activeSelf));
WriteLine("animator trigger set: " + note.animator.trigger);
// Application.loadedLevel stays -1 until LoadLevel is called, so this ticks one second at a time
// for at most ten seconds and stops at the first load.
for (var second = 1; second <= 10 && Application.loadedLevel < 0; second++) {
	Clock.Advance(1f);
	if (Application.loadedLevel >= 0) WriteLine("level " + Application.loadedLevel + " loaded " + second + " s after the press");
}
for (var minute = 1; minute <= 3; minute++) {
	// Advancing by the difference lands the clock exactly on 60, 120 and 180 s, whatever time the
	// level loop left it at.
	Clock.Advance(60f * minute - Clock.time);
	WriteLine("after minute " + minute + ": wolf at x = " + scene.wolf.transform.position.x);
}
scene.teleport.OnTriggerEnter(scene.player);
WriteLine("teleport: player at x = " + scene.player.transform.position.x + ", Cura at x = " + scene.teleport.Cura.transform.position.x);

// The scene that Unity would load.
public class Scene
{
	public readonly UIZapiska note = new GameObject().AddComponent<UIZapiska>();
	public readonly CheckPoint[] checkpoints = new CheckPoint[3];
	public readonly WolfController wolf = new GameObject().AddComponent<WolfController>();
	public readonly Teleport teleport = new GameObject().AddComponent<Teleport>();
	public readonly Collider player = At(1f).AddComponent<Collider>();

	public static GameObject At(float x)
	{
		var gameObject = new GameObject();
		gameObject.transform.position = new Vector3 { x = x };
		return gameObject;
	}

	public Scene()
	{
		note.letter = new GameObject();
		note.animator = new GameObject().AddComponent<Animator>();
		note.AnimationParameterName = "Close";
		note.ButtonOne = new GameObject();
		note.ButtonTwo = new GameObject();
		note.ButtonThree = new GameObject();
		// Checkpoints stand at x = 0, 10 and 20; the next loop links each to the following one,
		// and index 2 wraps to 0 through % 3, forming a ring.
		for (var i = 0; i < 3; i++) checkpoints[i] = At(10f * i).AddComponent<CheckPoint>();
		for (var i = 0; i < 3; i++) checkpoints[i].next = checkpoints[(i + 1) % 3].transform;
		wolf.Wolf = wolf.gameObject;
		wolf.checkpoint = checkpoints[0].transform;
		teleport.destination = At(100f).transform;
		teleport.Cura = At(-1f);
		player.gameObject.tag = "Player";
	}
}
