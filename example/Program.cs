// The start: does the part that Unity plays for the game's scripts in src/, on the stand-in in stubs/.
// It builds each scene in code from the real scripts (one public method a scene, which the tests use
// too), runs its frames and prints what happened.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Chooses a scene from the arguments, builds it with the same Build methods the tests call, runs
/// frames through Host and prints the state; returns 0 after a run and 2 on bad arguments.
/// </summary>
public static class Program
{
	/// <summary>
	/// Written to standard error for any argument list Main rejects; ANIMAL is a name from
	/// HuntScene.animals or its index.
	/// </summary>
	const string Usage = "usage: dotnet run --project example -- splash | hunt ANIMAL LEVEL win|lose | battle\n"
		+ "  ANIMAL: elephant, crocodile, hippo, lion, rhino, zebra or 0-5; LEVEL: 0-5";

	public static int Main(string[] args)
	{
		// Both indexes are parsed only with exactly four arguments and stay -1 otherwise, so the
		// hunt branch rejects unknown names through its >= 0 checks; "hunt lion 3 win" gives
		// animal 3 and level 3.
		int animal = args.Length == 4 ? Pick(args[1], HuntScene.animals) : -1;
		// Names "0" to "5" make the name match and the number parse agree, while "6" matches
		// neither and gives -1.
		int level = args.Length == 4 ? Pick(args[2], new[] { "0", "1", "2", "3", "4", "5" }) : -1;
		// Any other word or count, such as "splash" with an extra argument, reaches the usage
		// branch.
		if (args.Length == 1 && args[0] == "splash")
			Splash();
		else if (args.Length == 1 && args[0] == "battle")
			Battle();
		else if (args.Length == 4 && args[0] == "hunt" && animal >= 0 && level >= 0 && (args[3] == "win" || args[3] == "lose"))
			Hunt(animal, level, args[3] == "win");
		else
		{
			Console.Error.WriteLine(Usage);
			return 2;
		}
		return 0;
	}

	/// <summary>
	/// A name match is taken first, otherwise arg must parse to an index within 0..names.Length-1:
	/// "rhino" and "4" both give 4, while "-1", "6" or "cat" give -1.
	/// </summary>
	static int Pick(string arg, string[] names)
	{
		int i = Array.IndexOf(names, arg);
		// TryParse reuses i only after the name lookup has failed, and && stops at a failed parse,
		// so -1 is returned.
		return i >= 0 ? i : int.TryParse(arg, out i) && i >= 0 && i < names.Length ? i : -1;
	}

	static void Splash()
	{
		var scene = SplashScene.Build();
		// Seven seconds is 350 frames, past the six seconds by which the tests expect loadedLevel
		// to move on.
		Host.Run(7);
		// With Build's sizes 100 and 200 on a 1920-high screen the tests expect -760.
		Console.WriteLine("button y: " + scene.button.thisButton.anchoredPosition.y + " (screen 1080x1920)");
		Console.WriteLine("loaded level: " + Application.loadedLevel);
	}

	static void Hunt(int animal, int level, bool win)
	{
		var scene = HuntScene.Build(animal, level);
		// The first frame runs Awake and Start, so the stage has spawned before the clones are
		// counted.
		Host.Frame();
		// Templates are kept out of Host.objects, and Instantiate names each copy with "(Clone)",
		// so only the spawned animals match.
		var spawned = Host.objects.Where(o => o.name == HuntScene.animals[animal] + "(Clone)").ToList();
		Console.WriteLine(spawned.Count + " " + HuntScene.animals[animal] + " at Position "
			+ string.Join(" ", spawned.Select(o => scene.PositionOf(o, scene.stage.Position))));
		// PositionOf gives -1 when the player stands on no PlayerPosition point, which the tests
		// expect for levels 0 and 1.
		int playerAt = scene.PositionOf(scene.stage.allPlayers[0], scene.stage.PlayerPosition);
		Console.WriteLine("player at " + (playerAt < 0 ? "its own place " : "PlayerPosition[" + playerAt + "] ") + scene.stage.allPlayers[0].transform.position);
		Console.WriteLine("clock after the first frame: " + scene.stage.spentTimeText.text);
		if (win)
		{
			Host.Run(1);
			// Destroy only queues the objects, and they leave Host.objects at the end of the next
			// frame.
			HuntScene.ShootAll();
			Console.WriteLine("at 1 s every Enemy is shot");
		}
		// Frames run until the static TimeSpent is no longer above zero, so this loop ends only
		// when the clock does.
		while (GameControllor.TimeSpent > 0)
			Host.Frame();
		Console.WriteLine("clock at the end: " + scene.stage.spentTimeText.text);
		// One entry, GameFinish or LevelFailed, is what the tests expect once the stage is over.
		Console.WriteLine("reached the Controllor: " + string.Join(", ", scene.controllor.got));
		// UnlockKeys lists only keys holding 1, so null becomes "none" when nothing was unlocked.
		Console.WriteLine("unlock key: " + (HuntScene.UnlockKeys().FirstOrDefault() ?? "none"));
	}

	/// <summary>
	/// The walker starts at z -10 and moves 5 a second toward z 10, touching the building (radius 2
	/// plus 0.5) from z -2.5; it is inside at about 2 s (z 0.1) and past it by 10 s.
	/// </summary>
	static void Battle()
	{
		var scene = BattleScene.Build();
		Host.Frame();
		string Flags(GameObject o) => "gravity " + o.GetComponent<Rigidbody>().useGravity + ", trigger " + o.GetComponent<CapsuleCollider>().isTrigger;
		Console.WriteLine("building soldier before the building: " + Flags(scene.walker));
		// The helicopter flies 10 a second from (0, 30, -30), about 42.4 from the finish trigger,
		// so one frame in it has not arrived.
		Console.WriteLine("helicopter shooting before it arrives: " + scene.helicopter.enmyshooting.enabled);
		Host.Run(2);
		Console.WriteLine("building soldier inside the building at " + scene.walker.transform.position + ": " + Flags(scene.walker));
		Host.Run(8);
		Console.WriteLine("building soldier after the building at " + scene.walker.transform.position + ": " + Flags(scene.walker));
		// Squatter and climber are about 28.3 from the finish and the stander 20, at speed 5, so
		// all have arrived within the 10 s run.
		foreach (var soldier in new[] { scene.squatter, scene.stander, scene.climber })
		{
			var anim = soldier.GetComponent<Animation>();
			// FirstOrDefault names whichever of the two clips is current, or "none" when neither
			// is.
			Console.WriteLine(soldier.name + " stopped at " + soldier.transform.position + ", walking " + soldier.GetComponent<movetoword>().enabled
				+ ", clip " + (new[] { "MRG_FireReady_squat", "MRG_Fire_standing" }.FirstOrDefault(anim.IsPlaying) ?? "none")
				+ ", aiming " + soldier.GetComponent<lookat>().enabled + " (facing the player " + scene.Faces(soldier) + ")"
				+ ", shooting " + soldier.GetComponent<shoot>().enabled + ", bullets " + scene.Bullets(soldier.name));
		}
		Console.WriteLine("climber " + Flags(scene.climber));
		// istru is static and read on the type, which is why the tests clear it before each run.
		Console.WriteLine("helicopter at " + scene.helicopter.transform.position + ", arrived (istru) " + helcopter.istru
			+ ", shooting " + scene.helicopter.enmyshooting.enabled + ", bullets " + scene.Bullets("helicopter"));
		Console.WriteLine("waves spawned: " + scene.Waves().Count + " (" + string.Join(", ", scene.Waves().Select(o => o.name)) + ")");
		Console.WriteLine("checkpoint at " + scene.checkpoint.transform.position + " (from (50.0, 0.0, 50.0), a step toward each point)");
		Console.WriteLine("heli hidden: " + !scene.hiding.heli.activeSelf);
		Console.WriteLine("enemymove tracks: " + scene.tracker.player.gameObject.name);
	}
}

/// <summary>The splash scene: AdInitialization, and a button that AdjustPositonOfButton places on a 1080x1920 screen.</summary>
public class SplashScene
{
	public AdInitialization ads;
	public AdjustPositonOfButton button;

	/// <summary>
	/// NewScene comes first so objects from an earlier Build neither run nor get counted;
	/// Screen.height is set before the first frame reads it.
	/// </summary>
	public static SplashScene Build()
	{
		Host.NewScene();
		Screen.height = 1920;
		var scene = new SplashScene { ads = new GameObject("splash").AddComponent<AdInitialization>() };
		var button = new GameObject("button");
		scene.button = button.AddComponent<AdjustPositonOfButton>();
		// Adding a RectTransform replaces the plain Transform, so the button's transform is this
		// RectTransform.
		scene.button.thisButton = button.AddComponent<RectTransform>();
		scene.button.upperSize = 100;
		scene.button.thisButtonSize = 200;
		return scene;
	}
}

/// <summary>
/// The stage scene for GameControllor: 15 spawn points, 4 player points, the player, six "Enemy"
/// animal templates, the clock and the Controllor.
/// </summary>
public class HuntScene
{
	/// <summary>
	/// The order sets the indexes 0-5 that Pick and selectedAnimal use, and each name is also its
	/// template's name.
	/// </summary>
	public static readonly string[] animals = { "elephant", "crocodile", "hippo", "lion", "rhino", "zebra" };
	/// <summary>
	/// Kept index-aligned with animals, spelled as the stored keys, e.g. "ElephentLevel2".
	/// </summary>
	static readonly string[] keyNames = { "Elephent", "CROCODILE", "HIPPOPOTAMUS", "Lion", "Rhino", "Zebra" };
	public GameControllor stage;
	public Controllor controllor;

	/// <summary>Sets selectedAnimal and levelNo as the menu scene would, then builds the stage.</summary>
	public static HuntScene Build(int animal, int level)
	{
		Host.NewScene();
		// These are statics that NewScene leaves alone, so each Build has to set them again.
		GameControllor.selectedAnimal = animal;
		GameControllor.levelNo = level;
		var scene = new HuntScene { stage = new GameObject("stage").AddComponent<GameControllor>() };
		// Fifteen spawn points at x 0..140, z 50; the player's own spot (0, 0, -20) lies on none
		// of these points or the PlayerPosition ones.
		scene.stage.Position = Enumerable.Range(0, 15).Select(i => Point("Position " + i, new Vector3(10 * i, 0, 50))).ToArray();
		scene.stage.PlayerPosition = Enumerable.Range(0, 4).Select(i => Point("PlayerPosition " + i, new Vector3(10 * i, 0, 0))).ToArray();
		scene.stage.allPlayers = new[] { Point("player", new Vector3(0, 0, -20)) };
		scene.stage.allPlayers[0].tag = "Player";
		// Templates stay out of the scene, so they are never run, counted or found by tag.
		scene.stage.allAnimals = animals.Select(name => Host.Template(name)).ToArray();
		foreach (var template in scene.stage.allAnimals)
			template.tag = "Enemy";
		scene.stage.spentTimeText = new GameObject("clock").AddComponent<Text>();
		scene.stage.Controllor = new GameObject("Controllor");
		scene.controllor = scene.stage.Controllor.AddComponent<Controllor>();
		return scene;
	}

	/// <summary>Destroys every "Enemy"-tagged object, as the player's shots would.</summary>
	public static void ShootAll()
	{
		// Only active objects in the scene are found, so templates survive.
		foreach (var enemy in GameObject.FindGameObjectsWithTag("Enemy"))
			UnityEngine.Object.Destroy(enemy);
	}

	static GameObject Point(string name, Vector3 position)
	{
		var point = new GameObject(name);
		point.transform.position = position;
		return point;
	}

	/// <summary>The index of the point that the object stands on, or -1.</summary>
	public int PositionOf(GameObject o, GameObject[] points)
	{
		// Vector3 has no Equals override, so the fields must match exactly: only an object placed
		// on a point's exact coordinates counts.
		return Array.FindIndex(points, p => p.transform.position.Equals(o.transform.position));
	}

	/// <summary>The unlock keys that GameFinish may have stored, of every animal, that hold 1.</summary>
	public static List<string> UnlockKeys()
	{
		// Each name gets Level2 to Level5 (Range(2, 4) yields 2..5), 24 keys in all, listed by
		// animal then level.
		return keyNames.SelectMany(a => Enumerable.Range(2, 4).Select(n => a + "Level" + n)).Where(k => PlayerPrefs.GetInt(k) == 1).ToList();
	}
}

/// <summary>
/// Stands for the Controllor's own script, which is not among the scripts: it only notes what
/// GameControllor sends it.
/// </summary>
public class Controllor : MonoBehaviour
{
	/// <summary>
	/// Names are added in arrival order; Host finds these private methods by reflection.
	/// </summary>
	public readonly List<string> got = new List<string>();

	void GameFinish()
	{
		got.Add("GameFinish");
	}

	void LevelFailed()
	{
		got.Add("LevelFailed");
	}
}

/// <summary>
/// The shooting scene: a "Player", a "Finish" trigger, three soldiers and a helicopter coming to it, a
/// wave spawner, a soldier passing a building, a checkpoint, newheli and enemymove.
/// </summary>
public class BattleScene
{
	public GameObject player, squatter, stander, climber, walker;
	public helcopter helicopter;
	public terst spawner;
	public chekpoint checkpoint;
	public newheli hiding;
	public enemymove tracker;

	public static BattleScene Build()
	{
		Host.NewScene();
		// lookat and the other soldier scripts find the player by its "Player" tag.
		var scene = new BattleScene { player = Place(new GameObject("player"), new Vector3(0, 0, -20)) };
		scene.player.tag = "Player";
		// A trigger of radius 1, so a 0.5 capsule touches it within 1.5 and gets OnTriggerEnter,
		// not a collision.
		var finish = new GameObject("finish") { tag = "Finish" };
		var trigger = finish.AddComponent<Collider>();
		trigger.isTrigger = true;
		trigger.radius = 1;

		scene.squatter = Soldier(new GameObject("squatter"), new Vector3(-20, 0, 20), finish.transform);
		scene.squatter.AddComponent<stopenemy>().shooting = scene.squatter.GetComponent<shoot>();
		scene.stander = Soldier(new GameObject("stander"), new Vector3(0, 0, 20), finish.transform);
		scene.stander.AddComponent<standingfiraim>().shooting = scene.stander.GetComponent<shoot>();
		scene.climber = Soldier(new GameObject("climber"), new Vector3(20, 0, 20), finish.transform);
		scene.climber.AddComponent<laderclimb>().shooting = scene.climber.GetComponent<shoot>();

		var heli = Place(new GameObject("helicopter"), new Vector3(0, 30, -30));
		Walk(heli, finish.transform, 10);
		heli.AddComponent<Collider>();
		// Gun must come before helcopter is added so GetComponent<shoot> below finds it.
		Gun(heli);
		scene.helicopter = heli.AddComponent<helcopter>();
		scene.helicopter.enmyshooting = heli.GetComponent<shoot>();

		// The wave soldiers are built on templates, so they stay idle; Copy repoints only
		// references to the template itself, and the finish target stays shared.
		var waveSquatter = Soldier(Host.Template("wave squatter"), new Vector3(), finish.transform);
		waveSquatter.AddComponent<stopenemy>().shooting = waveSquatter.GetComponent<shoot>();
		var waveStander = Soldier(Host.Template("wave stander"), new Vector3(), finish.transform);
		waveStander.AddComponent<standingfiraim>().shooting = waveStander.GetComponent<shoot>();
		scene.spawner = Place(new GameObject("spawner"), new Vector3(40, 0, 0)).AddComponent<terst>();
		scene.spawner.enemy = new[] { waveSquatter, waveStander };
		// The tests expect a spawn about once a second while the helicopter is there.
		scene.spawner.delaytimert = 1;

		scene.walker = Place(new GameObject("building soldier"), new Vector3(100, 0, -10));
		Walk(scene.walker, Place(new GameObject("beyond the building"), new Vector3(100, 0, 10)).transform, 5);
		scene.walker.AddComponent<Rigidbody>();
		scene.walker.AddComponent<CapsuleCollider>();
		scene.walker.AddComponent<triggers>();
		// Radius 2 plus the walker's 0.5 gives the 2.5 contact distance.
		Place(new GameObject("building") { tag = "buildings" }, new Vector3(100, 0, 0)).AddComponent<Collider>().radius = 2;

		scene.checkpoint = Place(new GameObject("checkpoint"), new Vector3(50, 0, 50)).AddComponent<chekpoint>();
		scene.checkpoint.speed = 1;
		for (int i = 0; i < 3; i++)
			Place(new GameObject("point " + i) { tag = "point" }, new Vector3(60 + i, 0, 70));

		scene.hiding = new GameObject("newheli").AddComponent<newheli>();
		scene.hiding.heli = new GameObject("heli");
		scene.tracker = new GameObject("tracker").AddComponent<enemymove>();
		return scene;
	}

	static GameObject Place(GameObject o, Vector3 position)
	{
		o.transform.position = position;
		return o;
	}

	static void Walk(GameObject o, Transform target, float speed)
	{
		var mover = o.AddComponent<movetoword>();
		mover.target = target;
		mover.speed = speed;
	}

	/// <summary>A shoot that fires its own bullet template, named after the shooter, twice a second.</summary>
	static void Gun(GameObject o)
	{
		var gun = o.AddComponent<shoot>();
		gun.bullet = Host.Template(o.name + " bullet");
		gun.delaytime = 0.5f;
	}

	/// <summary>A soldier walking to target, with what the soldier scripts need beside them.</summary>
	static GameObject Soldier(GameObject o, Vector3 position, Transform target)
	{
		Place(o, position);
		Walk(o, target, 5);
		o.AddComponent<lookat>();
		Gun(o);
		o.AddComponent<Animation>();
		o.AddComponent<Rigidbody>();
		o.AddComponent<CapsuleCollider>();
		return o;
	}

	public int Bullets(string shooter)
	{
		// Destroyed bullets have left Host.objects and are not counted.
		return Host.objects.Count(o => o.name == shooter + " bullet(Clone)");
	}

	public List<GameObject> Waves()
	{
		// Bullets of the wave soldiers also start with "wave" and end in "(Clone)", hence the
		// "bullet" exclusion.
		return Host.objects.Where(o => o.name.StartsWith("wave") && o.name.EndsWith("(Clone)") && !o.name.Contains("bullet")).ToList();
	}

	public bool Faces(GameObject o)
	{
		// Exact comparison with the rotation LookAt would compute now, so it holds only if neither
		// object moved since that soldier last aimed.
		return o.transform.rotation.Equals(Quaternion.LookRotation(player.transform.position - o.transform.position));
	}
}
