/*
 * Sets up one timed round in which the player must clear all "Enemy"-tagged objects before a
 * countdown runs out. Start reads the static selectedAnimal and levelNo and runs one or two level
 * methods. Each of those clones the allAnimals[selectedAnimal] prefab at chosen Position spawn
 * points, may move allPlayers[0], and sets the shared LevelTime and TimeSpent. Update then counts
 * TimeSpent down each frame, shows it, and ends the round once through the gameFinishvar latch.
 * GameFinish stores an unlock flag in PlayerPrefs and sends "GameFinish" to Controllor;
 * LevelFailed only sends "LevelFailed".
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// A MonoBehaviour, so Unity runs Start once before this instance's first Update. Every level
/// method must therefore have set LevelTime and TimeSpent before the countdown in Update first
/// reads them.
/// </summary>
public class GameControllor : MonoBehaviour {

	public GameObject fail;
	/// <summary>
	/// Label that Update rewrites every frame with the whole seconds left and the round's total,
	/// for example "24 / 25".
	/// </summary>
	public Text spentTimeText;
	/// <summary>
	/// Latch that stops Update from calling GameFinish or LevelFailed more than once. Start clears
	/// it after spawning, and Update sets it just before either call.
	/// </summary>
	public bool gameFinishvar;
	/// <summary>
	/// Prefabs indexed by selectedAnimal. Every level method clones only the entry at that index,
	/// so the array needs at least selectedAnimal + 1 entries or Instantiate's argument throws
	/// IndexOutOfRangeException.
	/// </summary>
	public GameObject[]allAnimals;

	/// <summary>
	/// Static, so it is shared by all instances and keeps its value across scene loads. This class
	/// only reads it. Values 0 to 5 pick a branch in Start and a key family in GameFinish, and any
	/// other value spawns nothing and writes no key.
	/// </summary>
	public static int selectedAnimal;
	/// <summary>
	/// Static and only read here. Starts at 0, which Start treats like 1 for every animal except
	/// the lion branch. Values outside 0 to 5 match no branch in Start.
	/// </summary>
	public static int levelNo=0;
	public static int myselectedanim;
	/// <summary>
	/// Spawn points whose world position and rotation are copied to each clone. The level methods
	/// reach index 14, so a round that uses level5 or any of the fifth-stage methods needs at least
	/// 15 entries.
	/// </summary>
	public GameObject[] Position;
	/// <summary>
	/// Start points for the player, indexed 0 to 3. The stage-2 methods use 0, the stage-3 methods
	/// 1, the stage-4 methods 2 and the stage-5 methods 3. The stage-1 methods leave the player
	/// where the scene placed it.
	/// </summary>
	public GameObject[] PlayerPosition;
	/// <summary>
	/// Only element 0 is used, and the level methods move it onto a PlayerPosition entry.
	/// </summary>
	public GameObject[] allPlayers;
	/// <summary>
	/// Static length of the current round in seconds, set by whichever level method runs last and
	/// shown as the right-hand number of the timer text.
	/// </summary>
	public static float LevelTime;
	string PresentAnimalTag;
	/// <summary>
	/// Static seconds left in the round. It is reset to LevelTime by each level method and lowered
	/// by Time.deltaTime every frame. Because it is static, a Start that matches no branch leaves
	/// the previous round's value in place, which is 0 before any round has run.
	/// </summary>
	public static float TimeSpent;
	/// <summary>
	/// Receiver of the "GameFinish" and "LevelFailed" messages. SendMessage calls a method of that
	/// name on any of its components.
	/// </summary>
	public GameObject Controllor;
	// Use this for initialization
	void Start () {

	
		// The six animal blocks are separate ifs, not else-ifs, but selectedAnimal holds a single
		// value, so at most one runs. In every block, levelNo 0 and 1 both start the first stage,
		// and only the lion block gives them different setups.
		if (selectedAnimal == 1) {
						if (levelNo == 0) {
								level1 ();
				
						} else if (levelNo == 1) {
								level1 ();
			
						} else if (levelNo == 2) {
								level2 ();
				

						} else if (levelNo == 3) {
								level3 ();
				

						} else if (levelNo == 4) {
								level4 ();
				

						} else if (levelNo == 5) {
								level5 ();
				

						}	
				}
		// When a branch calls two methods, both sets of clones spawn and the second call's
		// LevelTime wins. levelNo 0 runs level1Lion (3 clones, 45 s) then level2 (2 clones, 35 s,
		// player to PlayerPosition[0]), giving 5 clones and a 35-second timer. levelNo 1 runs
		// level1Lion then level1, giving 4 clones and 25 seconds with the player not moved.
		if (selectedAnimal == 3) {
			if (levelNo == 0) {
				level1Lion();
				level2();
				
			} else if (levelNo == 1) {
				level1Lion();
				level1();

				
			} else if (levelNo == 2) {
				level2Lion ();
				
				
			} else if (levelNo == 3) {
				level3Lion();
				
				
			} else if (levelNo == 4) {
				level4Lion();
				
				
			} else if (levelNo == 5) {
				level5Lion();
				
				
			}	
		}

				// For levelNo 2, level2Hippo spawns 8 clones and sets 120 s. level1 then adds a
				// clone at Position[0] and sets LevelTime and TimeSpent to 25, so the round has 9
				// clones and a 25-second timer.
				if (selectedAnimal == 2) {
						if (levelNo == 0) {
								level1Hippo ();
				
						} else if (levelNo == 1) {
								level1Hippo ();
				
						} else if (levelNo == 2) {
								level2Hippo ();
								level1();


						} else if (levelNo == 3) {
								level3Hippo ();
				
				
						} else if (levelNo == 4) {
								level4Hippo ();
				
				
						} else if (levelNo == 5) {
						level5Hippo ();
				
				
				}		
		}


				// For levelNo 2, level2zebra's 10 clones plus level1's one make 11, and for
				// levelNo 4, level4zebra's 12 plus one make 13. In both cases level1 runs last, so
				// its 25 seconds replaces the zebra method's 150 or 58.
				if (selectedAnimal == 5) {
						if (levelNo == 0) {
								level1zebra ();
				
						} else if (levelNo == 1) {
								level1zebra ();
				
						} else if (levelNo == 2) {
								level2zebra ();
								level1();
				
				
						} else if (levelNo == 3) {
								level3zebra ();
				
				
						} else if (levelNo == 4) {
								level4zebra ();
								level1();
				
				
						} else if (levelNo == 5) {
						level5zebra ();
				
				
				}		
		}


		// Each levelNo maps to exactly one Rhino method. The stage number in the method name is
		// levelNo, except that 0 also maps to the first stage.
		if (selectedAnimal == 4) {
						if (levelNo == 0) {
								level1Rhino ();
				
						} else if (levelNo == 1) {
								level1Rhino ();
				
						} else if (levelNo == 2) {
								level2Rhino ();
				

						} else if (levelNo == 3) {
								level3Rhino ();
				

						} else if (levelNo == 4) {
								level4Rhino ();
				

						} else if (levelNo == 5) {
								level5Rhino ();
				

						}	
				}


		// Same one-to-one mapping as the rhino block, using the Elephent methods.
		if (selectedAnimal == 0) {
			if (levelNo == 0) {
				level1Elephent();
				
			} else if (levelNo == 1) {
				level1Elephent();
				
			} else if (levelNo == 2) {
				level2Elephent ();
				
				
			} else if (levelNo == 3) {
				level3Elephent ();
				
				
			} else if (levelNo == 4) {
				level4Elephent ();
				
				
			} else if (levelNo == 5) {
				level5Elephent ();
				
				
			}	
		}


		// Cleared only after spawning, so the first Update sees a fresh latch even if the previous
		// round left it set.
		gameFinishvar = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Counts down, not up. After the round ends it keeps falling below zero, and the text
		// keeps showing it.
		TimeSpent -= Time.deltaTime;

		// The int casts truncate toward zero. A TimeSpent of 24.7 with LevelTime 25 shows "24 /
		// 25", and -0.6 shows "0".
		spentTimeText.text = "" + (int)TimeSpent + " / "+(int) LevelTime;
		// Four outcomes, each guarded by the latch. With time left and enemies, the round
		// continues. With time left and no enemies, it finishes. With time out and enemies, it
		// fails. With time out and no enemies, it still finishes. A TimeSpent of exactly 0 counts
		// as out of time.
		if (TimeSpent > 0) {
						// Scans the scene for the tag each frame, and can scan twice when time is
						// up. An empty result means no object with that tag is active. Unity
						// throws if the "Enemy" tag is not defined in the project.
						if (GameObject.FindGameObjectsWithTag ("Enemy").Length > 0) {

						} else if (!gameFinishvar) {
								gameFinishvar = true;
								GameFinish ();
						}
				} else if (GameObject.FindGameObjectsWithTag ("Enemy").Length > 0) {
						if (!gameFinishvar) {
								gameFinishvar = true;
								LevelFailed ();
						}
				} else if (!gameFinishvar) {
						gameFinishvar = true;
						GameFinish ();
				}
	}
	public void BtnControl(string btnName){
	
	}
	/// <summary>
	/// Clones at Position[2] and Position[1] (2 animals), moves the player to PlayerPosition[0] and
	/// sets a 35-second round. Besides the selectedAnimal 1 branch, the lion branch calls it for
	/// levelNo 0.
	/// </summary>
	void level2(){
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [0].transform.position;
		LevelTime =35f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Clones a single animal at Position[0] and sets 25 seconds without moving the player. Because
	/// some branches call it second, its 25 overrides the LevelTime set by the method before it.
	/// </summary>
	void level1(){
		Instantiate (allAnimals [selectedAnimal], Position [0].transform.position, Position [0].transform.rotation);
		LevelTime =25f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Three clones at Position[5], [4] and [3], player to PlayerPosition[1], 45 seconds.
	/// </summary>
	void level3(){
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [1].transform.position;
		LevelTime =45f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Four clones at Position[6] to [9], player to PlayerPosition[2], 60 seconds.
	/// </summary>
	void level4(){
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [2].transform.position;
		LevelTime =60f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Five clones at Position[10] to [14], the highest spawn indices used, player to
	/// PlayerPosition[3], 75 seconds.
	/// </summary>
	void level5(){
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [11].transform.position, Position [11].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [12].transform.position, Position [12].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [13].transform.position, Position [13].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [14].transform.position, Position [14].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [3].transform.position;
		LevelTime =75f;
		TimeSpent = LevelTime;
	}




	//=============for lion
	
	
	void level2Lion(){
		// Five clones at Position[1] to [5], player to PlayerPosition[0], 75 seconds.
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position[3].transform.position, Position [3].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [0].transform.position;
		LevelTime =75f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Three clones at Position[0], [5] and [4] with a 45-second timer, and no player move. Both
	/// lion branches for levelNo 0 and 1 follow it with another method, whose timer replaces this
	/// one.
	/// </summary>
	void level1Lion(){
		Instantiate (allAnimals [selectedAnimal], Position [0].transform.position, Position [0].transform.rotation);
		
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		LevelTime =45f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Seven clones at Position[1] to [7], player to PlayerPosition[1], 91 seconds.
	/// </summary>
	void level3Lion(){
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [1].transform.position;
		LevelTime =91f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Eight clones at Position[1] to [3] and [5] to [9], skipping [4], player to
	/// PlayerPosition[2], 104 seconds.
	/// </summary>
	void level4Lion(){
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [2].transform.position;
		LevelTime =104f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Ten clones at Position[1] and [6] to [14], player to PlayerPosition[3], 130 seconds.
	/// </summary>
	void level5Lion(){
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [11].transform.position, Position [11].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [12].transform.position, Position [12].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [13].transform.position, Position [13].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [14].transform.position, Position [14].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [3].transform.position;
		LevelTime =130f;
		TimeSpent = LevelTime;
	}






	//====================end lion
	//=========hippo
	void level2Hippo(){
		// Eight clones at Position[1] to [8], player to PlayerPosition[0], 120 seconds. The
		// levelNo 2 branch calls level1 right after, which resets the timer to 25.
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position[3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [0].transform.position;
		LevelTime =120f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Five clones at Position[0], [1], [2], [4] and [5], skipping [3], 75 seconds, and no player
	/// move.
	/// </summary>
	void level1Hippo(){
		Instantiate (allAnimals [selectedAnimal], Position [0].transform.position, Position [0].transform.rotation);
		
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		LevelTime =75f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Ten clones at Position[1] to [10], player to PlayerPosition[1], 130 seconds.
	/// </summary>
	void level3Hippo(){
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [1].transform.position;
		LevelTime =130f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Twelve clones at Position[1] to [12], player to PlayerPosition[2], 156 seconds.
	/// </summary>
	void level4Hippo(){
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [11].transform.position, Position [11].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [12].transform.position, Position [12].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [2].transform.position;
		LevelTime =156f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Fourteen clones covering Position[1] to [14], player to PlayerPosition[3], 182 seconds.
	/// Position[0] is used only by the stage-1 methods.
	/// </summary>
	void level5Hippo(){
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [11].transform.position, Position [11].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [12].transform.position, Position [12].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [13].transform.position, Position [13].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [14].transform.position, Position [14].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [3].transform.position;
		LevelTime =182f;
		TimeSpent = LevelTime;
	}


	//================end hippo
	//================zebra
	void level2zebra(){
		// Ten clones at Position[1] to [10], player to PlayerPosition[0], 150 seconds, later
		// replaced by level1's 25 in the levelNo 2 branch.
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position[3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [0].transform.position;
		LevelTime =150f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Eight clones at Position[0] to [7] with a 120-second timer, and no player move. The stage-1
	/// Rhino and Elephent methods spawn at the same eight points.
	/// </summary>
	void level1zebra(){
		Instantiate (allAnimals [selectedAnimal], Position [0].transform.position, Position [0].transform.rotation);
		
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		LevelTime =120f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Twelve clones at Position[1] to [12], player to PlayerPosition[1], 156 seconds.
	/// </summary>
	void level3zebra(){
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [11].transform.position, Position [11].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [12].transform.position, Position [12].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [1].transform.position;
		LevelTime =156f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Twelve clones at Position[1] to [12], player to PlayerPosition[2], 58 seconds. The levelNo 4
	/// branch then calls level1, which sets 25.
	/// </summary>
	void level4zebra(){
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [11].transform.position, Position [11].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [12].transform.position, Position [12].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [2].transform.position;
		LevelTime =58f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Fourteen clones at Position[1] to [14], player to PlayerPosition[3], 182 seconds.
	/// </summary>
	void level5zebra(){
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [11].transform.position, Position [11].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [12].transform.position, Position [12].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [13].transform.position, Position [13].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [14].transform.position, Position [14].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [3].transform.position;
		LevelTime =182f;
		TimeSpent = LevelTime;
	}
	//=============rhino
	void level2Rhino(){
		// Ten clones at Position[1] to [10], player to PlayerPosition[0], 160 seconds.
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position[3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [0].transform.position;
		LevelTime =160f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Eight clones at Position[0] to [7] with a 156-second timer, and no player move.
	/// </summary>
	void level1Rhino(){
		Instantiate (allAnimals [selectedAnimal], Position [0].transform.position, Position [0].transform.rotation);
		
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		LevelTime =156f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Twelve clones at Position[1] to [12], player to PlayerPosition[1], 120 seconds.
	/// </summary>
	void level3Rhino(){
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [11].transform.position, Position [11].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [12].transform.position, Position [12].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [1].transform.position;
		LevelTime =120f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Twelve clones at Position[1] to [12], player to PlayerPosition[2], 158 seconds.
	/// </summary>
	void level4Rhino(){
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [11].transform.position, Position [11].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [12].transform.position, Position [12].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [2].transform.position;
		LevelTime =158f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Fourteen clones at Position[1] to [14], player to PlayerPosition[3], 200 seconds.
	/// </summary>
	void level5Rhino(){
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [11].transform.position, Position [11].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [12].transform.position, Position [12].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [13].transform.position, Position [13].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [14].transform.position, Position [14].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [3].transform.position;
		LevelTime =200f;
		TimeSpent = LevelTime;
	}


	//========elephent
	void level2Elephent(){
		// Ten clones at Position[1] to [10], player to PlayerPosition[0], 156 seconds.
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position[3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [0].transform.position;
		LevelTime =156f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Eight clones at Position[0] to [7] with a 120-second timer, and no player move.
	/// </summary>
	void level1Elephent(){
		Instantiate (allAnimals [selectedAnimal], Position [0].transform.position, Position [0].transform.rotation);
		
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		LevelTime =120f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Twelve clones at Position[1] to [12], player to PlayerPosition[1], 156 seconds.
	/// </summary>
	void level3Elephent(){
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [11].transform.position, Position [11].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [12].transform.position, Position [12].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [1].transform.position;
		LevelTime =156f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Twelve clones at Position[1] to [12], player to PlayerPosition[2], 150 seconds.
	/// </summary>
	void level4Elephent(){
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [11].transform.position, Position [11].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [12].transform.position, Position [12].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [2].transform.position;
		LevelTime =150f;
		TimeSpent = LevelTime;
	}
	/// <summary>
	/// Fourteen clones at Position[1] to [14], player to PlayerPosition[3], 200 seconds.
	/// </summary>
	void level5Elephent(){
		Instantiate (allAnimals [selectedAnimal], Position [1].transform.position, Position [1].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [10].transform.position, Position [10].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [11].transform.position, Position [11].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [12].transform.position, Position [12].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [13].transform.position, Position [13].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [14].transform.position, Position [14].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [6].transform.position, Position [6].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [7].transform.position, Position [7].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [8].transform.position, Position [8].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [9].transform.position, Position [9].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [5].transform.position, Position [5].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [4].transform.position, Position [4].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [3].transform.position, Position [3].transform.rotation);
		Instantiate (allAnimals [selectedAnimal], Position [2].transform.position, Position [2].transform.rotation);
		allPlayers [0].transform.position = PlayerPosition [3].transform.position;
		LevelTime =200f;
		TimeSpent = LevelTime;
	}



	/// <summary>
	/// Update calls this after setting gameFinishvar. Being public, other code can also call it
	/// directly, and that path does not touch the latch. It records the unlock first and notifies
	/// Controllor second, so a receiver reading PlayerPrefs sees the new flag.
	/// </summary>
	public void GameFinish(){
		
		
		// Branches on selectedAnimal with else-ifs, so only one key family is touched. Each write
		// stores 1 under a fixed key, and finishing the same stage again simply rewrites the same
		// value. For example, selectedAnimal 0 with levelNo 3 stores ElephentLevel4 = 1.
		if (selectedAnimal == 0) {
			if(levelNo==1){
				
				PlayerPrefs.SetInt ("ElephentLevel2",1);}
			if(levelNo==2){
				
				PlayerPrefs.SetInt ("ElephentLevel3",1);}
			if(levelNo==3){
				
				PlayerPrefs.SetInt ("ElephentLevel4",1);}
			if(levelNo==4){
				
				PlayerPrefs.SetInt ("ElephentLevel5",1);}
			
			
		}else if (selectedAnimal == 1) {

			// levelNo N writes the key for stage N+1; levelNo 1 writes CROCODILELevel2. levelNo 0
			// and 5 write no key. The same scheme holds for the elephant, hippo, lion, rhino and zebra.
			if(levelNo==1){

				PlayerPrefs.SetInt ("CROCODILELevel2",1);}
			if(levelNo==2){
				
				PlayerPrefs.SetInt ("CROCODILELevel3",1);}
			if(levelNo==3){
				
				PlayerPrefs.SetInt ("CROCODILELevel4",1);}
			if(levelNo==4){
				
				PlayerPrefs.SetInt ("CROCODILELevel5",1);}

			
		}else if (selectedAnimal == 2) {

			if(levelNo==1){
				
				PlayerPrefs.SetInt ("HIPPOPOTAMUSLevel2",1);}
			if(levelNo==2){
				
				PlayerPrefs.SetInt ("HIPPOPOTAMUSLevel3",1);}
			if(levelNo==3){
				
				PlayerPrefs.SetInt ("HIPPOPOTAMUSLevel4",1);}
			if(levelNo==4){
				
				PlayerPrefs.SetInt ("HIPPOPOTAMUSLevel5",1);}

			
		}
		else if (selectedAnimal == 3) {

			if(levelNo==1){
				
				PlayerPrefs.SetInt ("LionLevel2",1);}
			if(levelNo==2){
				
				PlayerPrefs.SetInt ("LionLevel3",1);}
			if(levelNo==3){
				
				PlayerPrefs.SetInt ("LionLevel4",1);}
			if(levelNo==4){
				
				PlayerPrefs.SetInt ("LionLevel5",1);}

			
		}
		else if (selectedAnimal == 4) {

			if(levelNo==1){
				
				PlayerPrefs.SetInt ("RhinoLevel2",1);}
			if(levelNo==2){
				
				PlayerPrefs.SetInt ("RhinoLevel3",1);}
			if(levelNo==3){
				
				PlayerPrefs.SetInt ("RhinoLevel4",1);}
			if(levelNo==4){
				
				PlayerPrefs.SetInt ("RhinoLevel5",1);}

			
		}else if (selectedAnimal == 5) {

			if(levelNo==1){
				
				PlayerPrefs.SetInt ("ZebraLevel2",1);}
			if(levelNo==2){
				
				PlayerPrefs.SetInt ("ZebraLevel3",1);}
			if(levelNo==3){
				
				PlayerPrefs.SetInt ("ZebraLevel4",1);}
			if(levelNo==4){
				
				PlayerPrefs.SetInt ("ZebraLevel5",1);}

		}
		// DontRequireReceiver means no error is raised when no component on Controllor has a
		// GameFinish method. The message is sent for every selectedAnimal and levelNo, including
		// those that wrote no key.
		Controllor.SendMessage ("GameFinish",SendMessageOptions.DontRequireReceiver);
	}
	/// <summary>
	/// Called from Update when time runs out with Enemy-tagged objects still present. It writes no
	/// PlayerPrefs key and only forwards "LevelFailed" to Controllor, with no error if nothing
	/// there receives it.
	/// </summary>
	public void LevelFailed(){
		Controllor.SendMessage ("LevelFailed",SendMessageOptions.DontRequireReceiver);
	}
}
