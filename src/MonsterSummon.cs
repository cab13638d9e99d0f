/*
 * Spawns a fixed, per-wave sequence of monsters, one per timer tick, and raises the static isEnd
 * flag once the wave's count is reached. Start reads the wave number from StartNewDay.nextWave and
 * resets the shared counter and flag. On wave 1 it also creates the persistent "You" object if
 * none exists. Each frame, Update runs the block for that wave: it counts summonTime down and,
 * when it runs out, resets it, raises sayi and picks a prefab, height offset, hit points and
 * sometimes a movement speed from the new sayi. Waves 1 to 33 test each case with separate if
 * statements, so a sayi listed in two cases spawns two monsters; waves 34 to 40 use else-if
 * chains, where the first matching case wins.
 */
using UnityEngine;

/// <summary>
/// Expected on a spawner object in the scene. Every monster appears at this object's
/// transform.position, raised by a height offset fixed per prefab index, and takes its
/// transform.rotation. Update compares the private wave copy only against the numbers 1 to 40. A
/// wave value outside that range matches no block, so nothing spawns and isEnd stays false for the
/// whole scene.
/// </summary>
public class MonsterSummon : MonoBehaviour {

	/// <summary>
	/// Prefab cloned only in wave 1, and only when no active object named "You" exists yet.
	/// </summary>
	public GameObject you;
	/// <summary>
	/// Prefab table read by index in the wave blocks. Indexes 0 through 8 are all used, and index 8
	/// first appears in wave 36, so the inspector array needs nine filled entries or the spawn for
	/// a missing index fails. Each prefab must carry a MonsterBehaviour, because every spawn writes
	/// its hp right after cloning.
	/// </summary>
	public GameObject[] monsters = new GameObject[9];

	/// <summary>
	/// Static, so any script can read it without a reference to this spawner. Start lowers it for
	/// the new wave; after that this class only sets it to true.
	/// </summary>
	public static bool isEnd;

	/// <summary>
	/// Holds only the most recent clone. Each spawn overwrites it, and it is used only within the
	/// same tick to set that clone's name, hp and speed.
	/// </summary>
	private GameObject cloneMonster;
	/// <summary>
	/// Spawn counter for the current wave. It starts at -1 and is raised before each spawn, so
	/// after the k-th spawn it holds k-1; the third monster of a wave, for example, is chosen by
	/// sayi == 2. The wave blocks pick the prefab from this value and compare it with a per-wave
	/// threshold to set isEnd. As a public static it is readable by other scripts and survives
	/// scene loads, which is why Start resets it.
	/// </summary>
	public static int sayi = -1;
	/// <summary>
	/// Seconds until the next spawn. Its inspector value is the delay before a wave's first spawn.
	/// After each spawn the wave block overwrites it with that wave's interval: 5 s in waves 1 and
	/// 2, 6 s in wave 3, 3 s in waves 4 to 6, and 4 s from wave 7 on. A zero or negative inspector
	/// value makes the first monster appear on the first Update.
	/// </summary>
	public float summonTime;
	/// <summary>
	/// Wave number copied once in Start. Update reads only this copy, so a later change to
	/// StartNewDay.nextWave does not switch the running wave.
	/// </summary>
	private int wave;

	/// <summary>
	/// Unity runs Start once before the first Update, so the counter and flag are already reset
	/// when the countdown begins.
	/// </summary>
	void Start () {
		wave = StartNewDay.nextWave;
		// The static counter and flag keep their values across scene loads. Without this reset, a
		// new wave would start from the previous wave's count and could end at once.
		sayi = -1;
		isEnd = false;
		// Only the first wave sets up the player-side object and the time scale; later waves use
		// whatever is already there.
		if (wave == 1) {
			// GameObject.Find searches active objects by name. A "You" object kept from an earlier
			// wave-1 start therefore prevents a second clone, and the steps inside this block are
			// skipped.
			if (GameObject.Find ("You") == null) {

				// Fixed world position with z at -0.1; only the rotation comes from the spawner.
				GameObject clone = Instantiate (you, new Vector3 (492, 270, -0.1f), transform.rotation) as GameObject;
				// Renaming drops the "(Clone)" suffix Unity appends, which is what lets the Find
				// call above see this object the next time wave 1 starts.
				clone.name = "You";
				// The static value on MonsterBehaviour is set to 100 only when the "You" clone is
				// created here, not on every wave-1 start.
				MonsterBehaviour.kaleHp = 100;
				// Keeps the clone alive across scene loads, so it is still found by the check
				// above when wave 1 starts again.
				DontDestroyOnLoad (clone.transform.gameObject);
			}
			// Runs for wave 1 whether or not the clone was created. Update counts summonTime down
			// with Time.deltaTime, which is scaled by this value, so at a time scale of 0 no
			// monster would spawn.
			Time.timeScale = 1;
		}
			
	}

	/// <summary>
	/// Runs every frame. The forty wave blocks are separate if statements, but wave holds one
	/// value, so at most one block does anything in a frame. Each block subtracts the frame time,
	/// spawns at most one tick per frame, then checks its isEnd threshold. Once the guard stops
	/// admitting spawns, summonTime keeps falling below zero with no further effect.
	/// </summary>
	void Update () {
		// Wave 1: three prefab 0 monsters with 15 hp, 5 s apart after the first. The guard sayi <
		// 2 admits pre-increment values -1, 0 and 1, so sayi becomes 0, 1 and 2, and isEnd turns
		// true in the same frame as the third spawn.
		if (wave == 1) {
			summonTime -= Time.deltaTime;

			// Both conditions are needed: the timer paces the spawns and the count limit stops
			// them. Only one spawn can happen per frame, even if one long frame spans several
			// intervals.
			if (summonTime <= 0 && sayi < 2) {
				// The interval is assigned, not added, so any overshoot is dropped. If summonTime
				// had fallen to -0.3, the next spawn still comes a full 5 s later.
				summonTime = 5f;
				// Raised before the prefab is chosen, so every case test in a block sees the new
				// value. No case in any wave tests 0, so the first spawn of every wave is prefab
				// 0.
				sayi++;
				// Prefab 0 is spawned exactly at the spawner's position in every wave, with no
				// height offset.
				cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
				// hp is written after Instantiate returns, which in Unity is after the clone's
				// Awake and before its Start.
				cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 15;
				// Reusing the prefab name removes the "(Clone)" suffix Unity appends to
				// instantiated objects.
				cloneMonster.transform.name = monsters [0].name;

			}

			// Checked every frame after the spawn step, so the flag rises in the same frame as the
			// spawn that reaches the threshold. sayi only grows during a wave, so once set the
			// flag stays set.
			if (sayi >= 2) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 2: same monster, hp and interval as wave 1, but the limit sayi < 3 allows four
		// spawns (sayi 0 to 3), and isEnd follows the fourth.
		if (wave == 2) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi < 3) {
				summonTime = 5f;
				sayi++;
				cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
				cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 15;
				cloneMonster.transform.name = monsters [0].name;

			}
			
			if (sayi >= 3) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 3: the guard becomes sayi <= 3, which admits pre-increment values -1 through 3 and
		// yields five spawns, sayi 0 to 4, each prefab 0 with 20 hp every 6 s. Every later wave
		// uses a guard of the form sayi <= N, giving N + 2 spawn ticks.
		if (wave == 3) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 3) {
				summonTime = 6f;
				sayi++;
				cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
				cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 20;
				cloneMonster.transform.name = monsters [0].name;

			}

			// The threshold 3 is reached at the fourth spawn, so the flag is already true when the
			// fifth monster, at sayi 4, appears one interval later.
			if (sayi >= 3) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 4: five spawns 3 s apart, sayi 0 to 4. The fourth, at sayi 3, is prefab 1 with 35
		// hp; the rest are prefab 0 with 20 hp. isEnd rises with that fourth spawn.
		if (wave == 4) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 3) {
				summonTime = 3f;
				sayi++;
				// This if/else yields exactly one monster per tick: prefab 1 for sayi 3 and prefab
				// 0 otherwise.
				if (sayi == 3) {
					// Prefab 1 appears 20 units above the spawner in every wave that uses it.
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 35;
				} else {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 20;
				}
			}

			if (sayi >= 3) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 5: the guard sayi <= 4 gives six spawns, sayi 0 to 5, 3 s apart. sayi 3 is again
		// prefab 1 with 35 hp and the others are prefab 0 with 20 hp. isEnd is set at sayi 4,
		// leaving one spawn after it.
		if (wave == 5) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 4) {
				summonTime = 3f;
				sayi++;
				if (sayi == 3) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 35;
				} else {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 20;
				}
			}

			if (sayi >= 4) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 6: six spawns, sayi 0 to 5, 3 s apart. Prefab 1 with 35 hp comes on sayi 2 and 4,
		// and prefab 0 with 20 hp on 0, 1, 3 and 5. isEnd is set at sayi 4.
		if (wave == 6) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 4) {
				summonTime = 3f;
				sayi++;
				// From here on the cases are separate if statements, not an if/else chain. The
				// last test lists every value handled above it, so each tick yields one monster. A
				// value added to a case but not to that list gives two monsters on that tick.
				if (sayi == 2) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 35;
				} 

				if (sayi == 4) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 35;
				}

				// Catch-all for values not claimed above, here sayi 0, 1, 3 and 5.
				if (sayi != 2 && sayi != 4) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 20;
				}
			}

			if (sayi >= 4) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 7: the interval becomes 4 s, which every later wave keeps. The guard sayi <= 5
		// gives seven spawns, sayi 0 to 6. Prefab 1 with 40 hp comes on 2 and 4, and prefab 0 with
		// 35 hp on 0, 1, 3, 5 and 6. isEnd is set at sayi 5.
		if (wave == 7) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 5) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 40;
				} 

				if (sayi == 4) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp =40;
				}

				if (sayi != 4 && sayi!= 2) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 35;
				}
			}

			if (sayi >= 5) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 8: seven spawns, sayi 0 to 6. Prefab 2 first appears on sayi 1, with 60 hp and a
		// 25-unit height offset. Prefab 1 with 40 hp comes on 2 and 4, and prefab 0 with 35 hp on
		// 0, 3, 5 and 6. isEnd is set at sayi 5.
		if (wave == 8) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 5) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 40;
				} 

				if (sayi == 4) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 40;
				}

				if (sayi == 1) {
					// Prefab 2 is raised 25 units in every wave that uses it and never receives a
					// movement speed from this class.
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					// Clones of prefab 2 take prefab 1's name, not their own. Every clone of
					// prefabs 2 to 8 in all later waves is named the same way, so a lookup by name
					// cannot tell them apart from prefab 1 clones.
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 60;
				}

				// Catch-all for sayi 0, 3, 5 and 6.
				if (sayi != 4 && sayi!= 2 && sayi!= 1) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 35;
				}
			}

			if (sayi >= 5) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 9: eight spawns, sayi 0 to 7. Prefab 2 with 60 hp comes on 1, prefab 1 with 40 hp
		// on 2, 4 and 5, and prefab 0 with 35 hp on 0, 3, 6 and 7. isEnd is set at sayi 6.
		if (wave == 9) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 6) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 40;
				} 

				if (sayi == 4) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 40;
				}

				if (sayi == 5) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 40;
				}

				if (sayi == 1) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 60;
				}

				// Leaves sayi 0, 3, 6 and 7 for prefab 0.
				if (sayi != 4 && sayi!= 2 && sayi!= 1 && sayi != 5) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 35;
				}
			}

			if (sayi >= 6) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 10: same ticks and layout as wave 9; only prefab 1's hp rises, to 45.
		if (wave == 10) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 6) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 45;
				} 

				if (sayi == 4) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 45;
				}

				if (sayi == 5) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 45;
				}

				if (sayi == 1) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 60;
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 1 && sayi != 5) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 35;
				}
			}

			if (sayi >= 6) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 11: eight spawns, sayi 0 to 7. Prefab 2 with 65 hp comes on 1, prefab 1 with 45 hp
		// on 2, 4, 5 and 6, and prefab 0 with 38 hp on 0, 3 and 7. isEnd is set at sayi 6, so the
		// final spawn at 7 comes one interval after the flag.
		if (wave == 11) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 6) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 45;
				} 

				if (sayi == 4) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 45;
				}

				if (sayi == 5) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 45;
				}

				if (sayi == 6) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 45;
				}

				if (sayi == 1) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 65;
				}

				// Five values are claimed above, leaving 0, 3 and 7.
				if (sayi != 4 && sayi!= 2 && sayi!= 1 && sayi != 5 && sayi !=6) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 38;
				}
			}

			if (sayi >= 6) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 12: nine spawns, sayi 0 to 8. Prefab 3 first appears on sayi 3, 40 units up, with
		// 60 hp and speed 175. Prefab 2 with 65 hp comes on 1, prefab 1 with 45 hp on 2, 4 and 5,
		// and prefab 0 with 38 hp on 0, 6, 7 and 8. isEnd is set at sayi 7.
		if (wave == 12) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 7) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 45;
				} 

				if (sayi == 4) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp =45;
				}

				if (sayi == 5) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp =45;
				}

				if (sayi == 3) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 60;
					// Prefabs 3 to 8 get a speed through setMovementSpeed each time they spawn.
					// Prefabs 0, 1 and 2 never do, so they keep whatever speed MonsterBehaviour
					// gives them.
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (175);
				}

				if (sayi == 1) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 65;
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 1 && sayi != 3 && sayi !=5 ) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 38;
				}
			}

			if (sayi >= 7) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 13: same ticks and layout as wave 12; prefab 1 rises to 50 hp and prefab 0 to 39
		// hp.
		if (wave == 13) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 7) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 50;
				} 

				if (sayi == 4) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 50;
				}

				if (sayi == 5) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 50;
				}

				if (sayi == 3) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 60;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (175);
				}

				if (sayi == 1) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 65;
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 1 && sayi != 3 && sayi !=5 ) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 39;
				}
			}

			if (sayi >= 7) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 14: ten spawns, sayi 0 to 9, with cases now merged using ||. Prefab 1 (53 hp) comes
		// on 2, 5 and 8, prefab 3 (61 hp, speed 175) on 3, prefab 2 (65 hp) on 1 and 7, and prefab
		// 0 (40 hp) on 0, 4, 6 and 9. isEnd is set at sayi 8.
		if (wave == 14) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 8) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi == 8 || sayi==5) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 53;
				} 
					
				if (sayi == 3) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 61;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (175);
				}

				if (sayi == 1 || sayi == 7) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 65;
				}

				// Lists exactly the six values claimed above, leaving 0, 4, 6 and 9.
				if (sayi != 8 && sayi!= 2 && sayi!= 1 && sayi != 3 && sayi !=5 && sayi!= 7 ) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 40;
				}
			}

			if (sayi >= 8) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 15: ten spawns, sayi 0 to 9. Prefab 1 (53 hp) comes on 2, 4 and 8, prefab 3 (75 hp,
		// speed 195) on 3, prefab 2 (65 hp) on 6 and 7, and prefab 0 (43 hp) on 0, 1, 5 and 9.
		// isEnd is set at sayi 8.
		if (wave == 15) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 8) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi == 4 || sayi==8) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 53;
				} 

				if (sayi == 3) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 75;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (195);
				}

				if (sayi == 7 || sayi == 6) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 65;
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 7  && sayi != 8 && sayi !=3 && sayi!= 6 ) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 43;
				}
			}

			if (sayi >= 8) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 16: eleven spawns, sayi 0 to 10. Prefab 1 (53 hp) comes on 2, 5 and 9, prefab 3 (75
		// hp, speed 195) on 3, prefab 2 (65 hp) on 6 and 8, and prefab 0 (43 hp) on 0, 1, 4 and
		// 10. isEnd is set at sayi 9.
		if (wave == 16) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 9) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi == 9 || sayi == 5) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 53;
				} 

				if (sayi == 3) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 75;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (195);
				}

				if (sayi == 7) {
					// Prefab 4 first appears here, on sayi 7, 20 units up with 50 hp and speed
					// 300. It uses the same height offset as prefab 1.
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 50;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (300);
				}
					
				if (sayi == 8 || sayi == 6) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 65;
				}

				if (sayi != 9 && sayi!= 2 && sayi!= 8  && sayi != 6 && sayi !=3 && sayi!= 5 && sayi!=7) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 43;
				}
			}

			if (sayi >= 9) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 17: eleven spawns, sayi 0 to 10, with the same hp and speeds as wave 16. Prefab 1
		// comes on 2, 5 and 9, prefab 3 on 7 and 8, prefab 4 on 3, prefab 2 on 1 and 6, and prefab
		// 0 on 0, 4 and 10.
		if (wave == 17) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 9) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi == 9 ||sayi == 5) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 53;
				} 

				if (sayi == 7 || sayi ==8 ) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 75;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (195);
				}

				if (sayi == 3) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 50;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (300);
				}

				if (sayi == 1 || sayi == 6) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 65;
				}

				if (sayi != 9 && sayi!= 2 && sayi!= 1  && sayi != 6 && sayi !=7 && sayi!= 3 && sayi!=5 && sayi!=8) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 43;
				}
			}

			if (sayi >= 9) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 18: twelve spawns, sayi 0 to 11. Prefab 2 (75 hp) comes on 1 and 6, prefab 1 (60
		// hp) on 2 and 4, prefab 4 (60 hp, speed 300) on 3 and 5, prefab 3 (80 hp, speed 200) on 7
		// and 8, and prefab 0 (45 hp) on 0, 9, 10 and 11. isEnd is set at sayi 10.
		if (wave == 18) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 10) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi == 4) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 60;
				} 

				if (sayi == 7 ||sayi == 8 ) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 80;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (200);
				}

				if (sayi == 3 || sayi == 5) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 60;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (300);
				}

				if (sayi == 1 || sayi == 6) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 75;
				}

				// Leaves sayi 0, 9, 10 and 11 for prefab 0.
				if (sayi != 4 && sayi!= 2 && sayi!= 1  && sayi != 6 && sayi !=7 && sayi!= 3 && sayi!=5 && sayi!=8) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 45;
				}
			}

			if (sayi >= 10) {
				MonsterSummon.isEnd = true;
			}
		}
		// Wave 19: thirteen spawns, sayi 0 to 12. Prefab 2 (75 hp) comes on 1, 4 and 6, prefab 1
		// (60 hp) on 2, prefab 4 (60 hp, speed 300) on 3 and 10, prefab 3 (80 hp, speed 200) on 7
		// and 8, and prefab 0 (45 hp) on 0, 5, 9, 11 and 12. isEnd is set at sayi 11.
		if (wave == 19) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 11) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 60;
				} 

				if (sayi == 7 ||sayi == 8 ) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 80;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (200);
				}

				if (sayi == 3 || sayi == 10) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 60;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (300);
				}

				if (sayi == 1 || sayi == 6 || sayi == 4) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 75;
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 1  && sayi != 6 && sayi !=10 && sayi!= 7 && sayi!=3 && sayi!=8) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 45;
				}
			}

			if (sayi >= 11) {
				MonsterSummon.isEnd = true;
			}
		}
		// Wave 20: fourteen spawns, sayi 0 to 13, with wave 19's layout except that prefab 2 moves
		// from sayi 6 to 11. Prefab 1 has 65 hp, prefab 3 82 hp at speed 201, prefab 4 61 hp at
		// 301, prefab 2 76 hp, and prefab 0 46 hp on 0, 5, 6, 9, 12 and 13. isEnd is set at sayi
		// 12.
		if (wave == 20) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 12) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 65;
				} 

				if (sayi == 7 ||sayi == 8 ) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 82;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi == 3 || sayi == 10) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 61;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				if (sayi == 1 || sayi == 11 || sayi == 4) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 76;
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 10  && sayi != 11 && sayi !=1 && sayi!= 7 && sayi!=3 && sayi!=8) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 46;
				}
			}

			if (sayi >= 12) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 21: fifteen spawns, sayi 0 to 14. Prefab 3 (83 hp, speed 201) comes on 7, 8 and 10,
		// prefab 4 (61 hp, speed 301) on 3 and 12, prefab 2 (78 hp) on 1, 4 and 11, prefab 1 (67
		// hp) on 2, and prefab 0 (48 hp) on 0, 5, 6, 9, 13 and 14. isEnd is set at sayi 13.
		if (wave == 21) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 13) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 67;
				} 

				if (sayi == 7 ||sayi == 8 || sayi == 10) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 83;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi == 3 || sayi == 12) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 61;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				if (sayi == 1 || sayi == 11 || sayi == 4) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 78;
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 1  && sayi != 11 && sayi !=7 && sayi!= 3 && sayi!=8 && sayi!=10 && sayi!=12) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 48;
				}
			}

			if (sayi >= 13) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 22: sixteen spawns, sayi 0 to 15, with wave 21's layout and stats except that
		// prefab 0 has 50 hp and also takes the added sayi 15. isEnd is set at sayi 14.
		if (wave == 22) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 14) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 67;
				} 

				if (sayi == 7 ||sayi == 8 || sayi ==10) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 83;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi == 3 || sayi == 12) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 61;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				if (sayi == 1 || sayi == 11 || sayi == 4) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 78;
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 1  &&  sayi !=7 && sayi!= 3 && sayi!=8 && sayi!=12 && sayi!=10 && sayi!=11 ) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 50;
				}
			}

			if (sayi >= 14) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 23: seventeen spawns, sayi 0 to 16. Prefab 1 (69 hp) comes on 2, 4 and 13, prefab 3
		// (84 hp) on 7, 8 and 10, prefab 4 (62 hp) on 3 and 12, prefab 2 (79 hp) on 1 and 11, and
		// prefab 0 (51 hp) on 0, 5, 6, 9, 14, 15 and 16.
		if (wave == 23) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 15) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==4 || sayi==13) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 69;
				} 

				if (sayi == 7 ||sayi == 8 || sayi == 10) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 84;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi == 3 || sayi == 12) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 62;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				if (sayi == 1 || sayi == 11) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 79;
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 1  &&  sayi !=7 && sayi!= 3 && sayi!=8 && sayi!=12 && sayi!=11 && sayi!=10 && sayi !=13 ) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 51;
				}
			}

			// The threshold is 14 while the guard admits sayi up to 15 before the increment. isEnd
			// is therefore set at the fifteenth spawn, and two more, at sayi 15 and 16, follow 4 s
			// apart.
			if (sayi >= 14) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 24: eighteen ticks, sayi 0 to 17, and prefab 5 first appears. Prefab 1 (69 hp)
		// comes on 2, 4 and 16, prefab 3 (84 hp) on 7, 8 and 10, prefab 4 (62 hp) on 3 and 12,
		// prefab 2 (79 hp) on 1 and 11, and prefab 0 (51 hp) on 0, 5, 6, 9, 13, 14, 15 and 17.
		// isEnd is set at sayi 16.
		if (wave == 24) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 16) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==4 || sayi==16) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 69;
				} 

				if (sayi == 7 ||sayi == 8 || sayi == 10) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 84;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi == 3 || sayi == 12) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 62;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				if (sayi == 1 || sayi == 11) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 79;
				}

				// sayi 16 also matches the prefab 1 case above, and as these are separate if
				// statements both run. That tick spawns a prefab 1 and this prefab 5 (85 hp, 40
				// units up, speed 201), giving nineteen monsters in the wave. cloneMonster keeps
				// only this second clone.
				if (sayi == 16) {
					cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 85;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				// 16 is excluded here, so the double tick does not add a third monster.
				if (sayi != 4 && sayi!= 2 && sayi!= 1  &&  sayi !=7 && sayi!= 3 && sayi!=8 && sayi!=12 && sayi!=10  && sayi!=16 && sayi!=11 ) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 51;
				}
			}

			if (sayi >= 16) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 25: same ticks and layout as wave 24, including two monsters at sayi 16. Prefab 1
		// rises to 75 hp, prefab 3 to 85, prefab 4 to 65, prefab 2 to 80 and prefab 0 to 55, while
		// prefab 5 stays at 85.
		if (wave == 25) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 16) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==4 || sayi==16) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 75;
				} 

				if (sayi == 7 ||sayi == 8 || sayi == 10) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 85;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi == 3 || sayi == 12) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 65;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				if (sayi == 1 || sayi == 11) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 80;
				}

				if (sayi == 16) {
					cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 85;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 1  &&  sayi !=7 && sayi!= 3 && sayi!=8 && sayi!=12 && sayi!=10  && sayi!=16 && sayi!=11 ) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 55;
				}
			}

			if (sayi >= 16) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 26: nineteen ticks, sayi 0 to 18. Prefab 4 (66 hp) adds sayi 1 to 3 and 12, and
		// prefab 2 (81 hp) moves to 11 and 14. Prefab 1 (76 hp) comes on 2, 4 and 16, and prefab 3
		// (86 hp) on 7, 8 and 10. Prefab 5 (86 hp) again shares sayi 16 with prefab 1, and prefab
		// 0 (57 hp) comes on 0, 5, 6, 9, 13, 15, 17 and 18. isEnd is set at sayi 17.
		if (wave == 26) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 17) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==4 || sayi==16) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 76;
				} 

				if (sayi == 7 ||sayi == 8 || sayi == 10) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 86;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi == 3 || sayi == 12 || sayi==1) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 66;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				if (sayi == 11 || sayi == 14) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 81;
				}

				if (sayi == 16) {
					cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 86;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 1  &&  sayi !=7 && sayi!= 3 && sayi!=8 && sayi!=14 && sayi!=11  && sayi!=10 && sayi!=12 && sayi!=16 ) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 57;
				}
			}

			if (sayi >= 17) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 27: twenty ticks, sayi 0 to 19. Prefab 1 (77 hp) comes on 2, 4, 8 and 16, prefab 3
		// (87 hp) on 7, 10 and 17, prefab 4 (67 hp) on 1, 3 and 12, and prefab 2 (85 hp) on 11 and
		// 14. Prefab 5 (88 hp) spawns on 16 beside prefab 1, and prefab 0 (60 hp) comes on 0, 5,
		// 6, 9, 13, 15, 18 and 19. isEnd is set at sayi 18.
		if (wave == 27) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 18) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==4 || sayi==16 || sayi==8) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 77;
				} 

				if (sayi == 7 ||sayi == 17 || sayi == 10) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 87;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi == 3 || sayi == 12 || sayi==1) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 67;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				if (sayi == 11 || sayi == 14) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 85;
				}

				if (sayi == 16) {
					cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 88;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 1  &&  sayi !=7 && sayi!= 3 && sayi!=8 && sayi!=14 && sayi!=17  && sayi!=10 && sayi!=12 && sayi!=16 && sayi!=11 ) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 60;
				}
			}

			if (sayi >= 18) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 28: twenty-two ticks, sayi 0 to 21. Prefab 4 (67 hp) moves to 1, 12 and 18, and
		// prefab 5 (88 hp) comes on 16 and 20, so sayi 16 still spawns two monsters. Prefabs 1, 3
		// and 2 keep wave 27's slots and hp. Prefab 0 (60 hp) fills 0, 5, 6, 9, 13, 15, 19 and 21.
		// isEnd is set at sayi 20.
		if (wave == 28) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 20) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==4 || sayi==16  || sayi == 8) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 77;
				} 

				if (sayi == 7 ||sayi == 17 || sayi == 10) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 87;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi == 18 || sayi == 12 || sayi==1) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 67;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				if ( sayi == 3 ) {
					// Prefab 6 first appears here, on sayi 3, raised 45 units with 120 hp and
					// speed 80, the largest offset of any prefab.
					cloneMonster = (GameObject)Instantiate (monsters [6], transform.position + new Vector3 (0, 45, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 120;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (80);
				}

				if (sayi == 11 || sayi == 14) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 85;
				}

				if (sayi == 16 || sayi == 20) {
					cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 88;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 1  &&  sayi !=7 && sayi!= 3 && sayi!=8 && sayi!=14 && sayi!=17  && sayi!=10 && sayi!=12 && sayi!=16 &&sayi!=11 && sayi!=20 && sayi!=18) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 60;
				}
			}

			if (sayi >= 20) {
				MonsterSummon.isEnd = true;
			}
		}
		// Wave 29: twenty-two ticks, sayi 0 to 21. Prefab 6 (130 hp, speed 80) comes on 3 and 8,
		// so prefab 1 (78 hp) trades sayi 8 for 19. Prefab 3 (87 hp) speeds up to 210, prefab 4
		// has 68 hp, prefab 2 90 hp and prefab 5 89 hp, and sayi 16 again spawns both prefab 1 and
		// prefab 5. Prefab 0 (63 hp) comes on 0, 5, 6, 9, 13, 15 and 21. isEnd is set at sayi 20.
		if (wave == 29) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 20) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==4 || sayi==16 || sayi==19) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 78;
				} 

				if (sayi == 7 ||sayi == 17 || sayi == 10) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 87;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (210);
				}

				if (sayi == 18 || sayi == 12 || sayi==1) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 68;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				if (sayi == 3 || sayi == 8) {
					cloneMonster = (GameObject)Instantiate (monsters [6], transform.position + new Vector3 (0, 45, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 130;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (80);
				}

				if (sayi == 11 || sayi == 14) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 90;
				}

				if (sayi == 16 || sayi == 20) {
					cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 89;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 1  &&  sayi !=7 && sayi!= 3 && sayi!=8 && sayi!=14 && sayi!=17  && sayi!=10 && sayi!=12 && sayi!=16 &&sayi!=11 && sayi!=20 && sayi!=19 && sayi!=18) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 63;
				}
			}

			if (sayi >= 20) {
				MonsterSummon.isEnd = true;
			}
		}
		// Wave 30: twenty-four ticks, sayi 0 to 23. Prefab 6 moves to 8 and 21, prefab 2 gains
		// sayi 22, and prefab 0 (63 hp) takes 0, 3, 5, 6, 9, 13, 15 and 23. Other stats match wave
		// 29, including the double spawn at sayi 16. isEnd is set at sayi 22.
		if (wave == 30) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 22) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==4 || sayi==16 || sayi==19) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 78;
				} 

				if (sayi == 7 ||sayi == 17 || sayi == 10) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 87;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (210);
				}

				if (sayi == 18 || sayi == 12 || sayi==1) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 68;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				if (sayi == 21 || sayi == 8) {
					cloneMonster = (GameObject)Instantiate (monsters [6], transform.position + new Vector3 (0, 45, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 130;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (80);
				}

				if (sayi == 11 || sayi == 14 || sayi==22) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 90;
				}

				if (sayi == 16 || sayi == 20) {
					cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 89;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 1  &&  sayi !=7 && sayi!= 14 && sayi!=8 && sayi!=17  && sayi!=10 && sayi!=12 && sayi!=18 &&sayi!=16 && sayi!=20 && sayi!=22 &&sayi!=19 && sayi!=11 && sayi!=21) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 63;
				}
			}

			if (sayi >= 22) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 31: twenty-six ticks, sayi 0 to 25. Prefab 5 moves to 20 and 24, so sayi 16 now
		// spawns only prefab 1. Prefab 4 takes 23 instead of 1, which returns to prefab 0. Prefab
		// 0 fills 0, 1, 3, 5, 6, 9, 13, 15 and 25. Stats match wave 30, and isEnd is set at sayi
		// 24.
		if (wave == 31) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 24) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==4 || sayi==16 || sayi==19) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 78;
				} 

				if (sayi == 7 ||sayi == 17 || sayi == 10) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 87;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (210);
				}

				if (sayi == 18 || sayi == 12 || sayi==23) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 68;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				if (sayi == 21 || sayi == 8) {
					cloneMonster = (GameObject)Instantiate (monsters [6], transform.position + new Vector3 (0, 45, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 130;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (80);
				}

				if (sayi == 11 || sayi == 14 || sayi==22) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 90;
				}

				if (sayi == 24 || sayi == 20) {
					cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 89;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 17  &&  sayi !=7 && sayi!= 24 && sayi!=11 && sayi!=10 && sayi!=21 && sayi!=22 &&sayi!=16 && sayi!=20 && sayi!=18 &&sayi!=19 && sayi!=23 && sayi!= 14 && sayi!=8 && sayi!=12) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 63;
				}
			}

			if (sayi >= 24) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 32: twenty-eight ticks, sayi 0 to 27. Prefab 1 comes on 2, 19 and 25, and prefab 5
		// on 16 and 20, so no tick in this wave spawns twice. Prefab 0 fills 0, 1, 3, 4, 5, 6, 9,
		// 13, 15, 26 and 27. isEnd is set at sayi 26.
		if (wave == 32) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 26) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==25 || sayi==19) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 78;
				} 

				if (sayi == 7 ||sayi == 17 || sayi == 10) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 87;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (210);
				}

				if (sayi == 18 || sayi == 12 || sayi==23) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 68;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				if (sayi == 21 || sayi == 8) {
					cloneMonster = (GameObject)Instantiate (monsters [6], transform.position + new Vector3 (0, 45, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 130;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (80);
				}

				if (sayi == 24) {
					// Prefab 7 first appears here, on sayi 24, 30 units up with 110 hp and speed
					// 280.
					cloneMonster = (GameObject)Instantiate (monsters [7], transform.position + new Vector3 (0, 30, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 110;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (280);
				}

				if (sayi == 11 || sayi == 14 || sayi==22) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 90;
				}

				if (sayi == 16 || sayi == 20) {
					cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 89;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi != 24 && sayi!= 2 && sayi!= 17  &&  sayi !=7 && sayi!= 11 && sayi!=10 && sayi!=21 &&sayi!=16 && sayi!=20 && sayi!=18 &&sayi!=19 && sayi!=23 && sayi!= 14 && sayi!=8 && sayi!=12 && sayi!=22 && sayi!=25) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 63;
				}
			}

			if (sayi >= 26) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 33: thirty ticks, sayi 0 to 29. Prefab 7 (110 hp) moves to 4, prefab 6 (140 hp) to
		// 8 and 12, prefab 4 (70 hp) to 18, 21 and 23, prefab 2 (95 hp) to 20, 22 and 28, and
		// prefab 5 (91 hp) to 11 and 16. Prefab 1 (82 hp) comes on 2, 16, 19 and 25, and prefab 3
		// (89 hp) on 7, 10 and 17. Prefab 0 (63 hp) fills the other thirteen ticks. isEnd is set
		// at sayi 28.
		if (wave == 33) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 28) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==25 || sayi==16 || sayi==19) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 82;
				} 

				if (sayi == 7 ||sayi == 17 || sayi == 10) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 89;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (210);
				}

				if (sayi == 18 || sayi == 21 || sayi==23) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 70;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				if (sayi == 12 || sayi == 8) {
					cloneMonster = (GameObject)Instantiate (monsters [6], transform.position + new Vector3 (0, 45, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 140;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (80);
				}

				if (sayi == 4) {
					cloneMonster = (GameObject)Instantiate (monsters [7], transform.position + new Vector3 (0, 30, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 110;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (280);
				}

				if (sayi == 20 || sayi == 28 || sayi==22) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 95;
				}

				if (sayi == 16 || sayi == 11) {
					// sayi 16 also matched the prefab 1 case, so that tick spawns two monsters, as
					// in waves 24 to 30.
					cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 91;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				if (sayi != 4 && sayi!= 2 && sayi!= 17  &&  sayi !=7 && sayi!= 10 && sayi!=21 && sayi!=28 &&sayi!=16 && sayi!=20 && sayi!=18 &&sayi!=19 && sayi!=23 && sayi!=8 && sayi!=12 && sayi!=25 && sayi!=22 && sayi!=11) {
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 63;
				}
			}

			if (sayi >= 28) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 34: thirty-two ticks, sayi 0 to 31. The cases now form an else-if chain, so the
		// first matching test wins and each tick spawns exactly one monster. The final test
		// excludes only values already caught, so every value reaching it spawns prefab 0. isEnd
		// is set at sayi 30.
		if (wave == 34) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 30) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==25 || sayi==16 || sayi==19) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 82;
				} 

				else if (sayi == 7 ||sayi == 17 || sayi == 10) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 89;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (210);
				}

				else if (sayi == 18 || sayi == 21 || sayi==23) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 70;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				else if (sayi == 12 || sayi == 8 || sayi==29) {
					// Prefab 6 (140 hp, speed 80) adds sayi 29 here.
					cloneMonster = (GameObject)Instantiate (monsters [6], transform.position + new Vector3 (0, 45, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 140;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (80);
				}

				else if (sayi == 4) {
					cloneMonster = (GameObject)Instantiate (monsters [7], transform.position + new Vector3 (0, 30, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 110;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (280);
				}

				else if (sayi == 20 || sayi == 28 || sayi==22) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 95;
				}

				else if (sayi == 31 || sayi == 11) {
					// Prefab 5 (91 hp) comes on 11 and 31. Sayi 31 is this wave's last tick, after
					// isEnd was set at 30.
					cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 91;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				else if (sayi != 4 && sayi!= 2 && sayi!= 17  &&  sayi !=7 && sayi!= 10 && sayi!=21 && sayi!=28 &&sayi!=16 && sayi!=20 && sayi!=18
					&&sayi!=19 && sayi!=23 && sayi!=8 && sayi!=12 && sayi!=25 && sayi!=31 && sayi!=29 && sayi!=11) {
					// Reached by sayi 0, 1, 3, 5, 6, 9, 13, 14, 15, 24, 26, 27 and 30.
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 63;
				}
			}

			if (sayi >= 30 ) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 35: thirty-six ticks, sayi 0 to 35. Prefab 3 adds sayi 11, prefab 4 moves from 18
		// to 31, and prefab 5 moves to 30 and 33. Other slots and hp match wave 34. isEnd is set
		// at sayi 34.
		if (wave == 35) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 34) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==25 || sayi==16 || sayi==19) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 82;
				} 

				else if (sayi == 7 ||sayi == 17 || sayi == 10 || sayi == 11) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 89;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (210);
				}

				else if (sayi == 31 || sayi == 21 || sayi==23) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 70;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				else if (sayi == 12 || sayi == 8 || sayi==29) {
					cloneMonster = (GameObject)Instantiate (monsters [6], transform.position + new Vector3 (0, 45, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 140;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (80);
				}

				else if (sayi == 4) {
					cloneMonster = (GameObject)Instantiate (monsters [7], transform.position + new Vector3 (0, 30, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 110;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (280);
				}

				else if (sayi == 20 || sayi == 28 || sayi==22) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 95;
				}

				else if (sayi == 33 || sayi==30) {
					cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 91;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				else if (sayi != 4 && sayi!= 2 && sayi!= 17  &&  sayi !=7 && sayi!= 10 && sayi!=28 &&sayi!=16 && sayi!=20
					&&sayi!=19 && sayi!=23 && sayi!=8 && sayi!=12 && sayi!=25 && sayi!=29 && sayi!=11 && sayi!=33) {
					// Takes everything not claimed above: 0, 1, 3, 5, 6, 9, 13, 14, 15, 18, 24,
					// 26, 27, 32, 34 and 35.
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 63;
				}
			}

			if (sayi >= 34 ) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 36: thirty-six ticks, sayi 0 to 35, with the same guard and threshold as wave 35.
		// Prefab 7 (120 hp, speed 290) comes on 4 and 12, and prefab 6 (150 hp, speed 85) on 8 and
		// 29. Prefab 1 (83 hp) drops 19, prefab 3 has 90 hp, prefab 4 72 hp and prefab 2 100 hp.
		// Prefab 5 and prefab 0 keep 91 and 63 hp.
		if (wave == 36) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 34) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==25 || sayi==16) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 83;
				} 

				else if (sayi == 7 ||sayi == 17 || sayi == 10 || sayi == 11) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 90;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (210);
				}

				else if (sayi == 31 || sayi == 21 || sayi==23) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 72;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				else if (sayi == 8 || sayi==29) {
					cloneMonster = (GameObject)Instantiate (monsters [6], transform.position + new Vector3 (0, 45, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 150;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (85);
				}
				else if (sayi == 19 ) {
					// Prefab 8 first appears here, on sayi 19, 20 units up with 300 hp and speed
					// 40.
					cloneMonster = (GameObject)Instantiate (monsters [8], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 300;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (40);
				}
				else if (sayi == 4 || sayi == 12) {
					cloneMonster = (GameObject)Instantiate (monsters [7], transform.position + new Vector3 (0, 30, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 120;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (290);
				}

				else if (sayi == 20 || sayi == 28 || sayi==22) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 100;
				}

				else if (sayi == 33 || sayi==30) {
					cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 91;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				else if (sayi != 4 && sayi!= 2 && sayi!= 33  &&  sayi !=7 && sayi!= 28 &&sayi!=16 && sayi!=20
					&&sayi!=19 && sayi!=23 && sayi!=8 && sayi!=12 && sayi!=25 && sayi!=29 && sayi!=11 && sayi!=17  && sayi!=10) {
					// Reached by sayi 0, 1, 3, 5, 6, 9, 13, 14, 15, 18, 24, 26, 27, 32, 34 and 35.
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 63;
				}
			}

			if (sayi >= 34 ) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 37: thirty-eight ticks, sayi 0 to 37. Some values sit in two tests, and the chain
		// order decides which runs. Prefab 8 (300 hp) stays on 19, prefab 5 (95 hp) moves to 28
		// and 30, and sayi 4 falls back to prefab 0 (66 hp). isEnd is set at sayi 36.
		if (wave == 37) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 36) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==25 || sayi==16) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 85;
				} 

				else if (sayi == 7 ||sayi == 17 || sayi == 10 || sayi == 11) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 95;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (210);
				}

				else if (sayi == 31 || sayi == 21 || sayi==23) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 75;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				else if (sayi == 31 || sayi==29) {
					// Only sayi 29 reaches this case, because 31 is taken first by the prefab 4
					// test.
					cloneMonster = (GameObject)Instantiate (monsters [6], transform.position + new Vector3 (0, 45, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 160;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (85);
				}
				else if (sayi == 19 ) {
					cloneMonster = (GameObject)Instantiate (monsters [8], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 300;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (40);
				}
				else if (sayi == 33 || sayi == 12) {
					// Prefab 7 (130 hp) takes 33 here before the prefab 2 test below can.
					cloneMonster = (GameObject)Instantiate (monsters [7], transform.position + new Vector3 (0, 30, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 130;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (290);
				}

				else if (sayi == 20 || sayi == 33 || sayi==22) {
					// Only sayi 20 and 22 reach this case, because 33 is taken by the prefab 7
					// test.
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 105;
				}

				else if (sayi == 28 || sayi==30) {
					cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 95;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				else if (sayi != 2 && sayi!= 17  && sayi!= 11  &&  sayi !=33 && sayi!= 28 && sayi!=10 && sayi!=20
					&&sayi!=19 && sayi!=23 && sayi!= 12 && sayi!=16 && sayi!=25 && sayi!=29 && sayi!=7) {
					// Reached by sayi 0, 1, 3, 4, 5, 6, 8, 9, 13, 14, 15, 18, 24, 26, 27, 32, 34,
					// 35, 36 and 37.
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 66;
				}
			}

			if (sayi >= 36 ) {
				MonsterSummon.isEnd = true;
			}
		}

		// Wave 38: forty ticks, sayi 0 to 39. Prefab 8 (320 hp, speed 40) comes on 19 and 36,
		// prefab 6 (170 hp) on 9 and 29, prefab 7 (140 hp) on 12 and 33, and prefab 5 (100 hp) on
		// 3 and 30. Prefab 4 (80 hp) comes on 13, 21 and 31, prefab 2 (112 hp) on 20, 22 and 23,
		// prefab 3 (100 hp) on 7, 10, 11 and 17, and prefab 1 (90 hp) on 2, 16 and 37. isEnd is
		// set at sayi 38.
		if (wave == 38) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 38) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==37 || sayi==16) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 90;
				} 

				else if (sayi == 7 ||sayi == 17 || sayi == 10 || sayi == 11) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 100;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (210);
				}

				else if (sayi == 31 || sayi == 21 || sayi==13) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 80;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				else if (sayi == 9 || sayi==29) {
					cloneMonster = (GameObject)Instantiate (monsters [6], transform.position + new Vector3 (0, 45, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 170;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (85);
				}
				else if (sayi == 19 || sayi == 36) {
					cloneMonster = (GameObject)Instantiate (monsters [8], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 320;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (40);
				}
				else if (sayi == 33 || sayi == 12) {
					cloneMonster = (GameObject)Instantiate (monsters [7], transform.position + new Vector3 (0, 30, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 140;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (290);
				}

				else if (sayi == 20 || sayi == 23 || sayi==22) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 112;
				}

				else if (sayi == 3 || sayi==30) {
					cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 100;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				else if (sayi != 2 && sayi!=3 && sayi!=13 && sayi!= 30  && sayi!= 9 &&  sayi !=17 && sayi!= 31 && sayi!= 21 && sayi!=11 && sayi!=10 && sayi!=7 && sayi!=29 && sayi!=12 && sayi!=36 && sayi!=37 &&sayi!=16 && sayi!=20 && sayi!=19 && sayi!=23 && sayi!= 33 && sayi!=22) {
					// Every value this test excludes is already caught earlier in the chain, so
					// any value reaching it passes. Here that is 0, 1, 4, 5, 6, 8, 14, 15, 18, 24
					// to 28, 32, 34, 35, 38 and 39.
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 70;
				}
			}

			if (sayi >= 38 ) {
				MonsterSummon.isEnd = true;
			}
		}

	// Wave 39: forty-one ticks, sayi 0 to 40, with wave 38's hp and speeds. Prefab 1 adds 38,
	// prefab 6 comes on 13, 29 and 39, prefab 8 on 19, 34 and 36, and prefab 2 on 5, 20 and 22.
	// Prefab 4 returns to 21, 23 and 31, and prefabs 3, 7 and 5 keep their slots. isEnd is set at
	// sayi 39.
	if (wave == 39) {
		summonTime -= Time.deltaTime;

		if (summonTime <= 0 && sayi <= 39) {
			summonTime = 4f;
			sayi++;
			if (sayi == 2 || sayi==37 || sayi==16 || sayi==38) {
				cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
				cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 90;
			} 

			else if (sayi == 7 ||sayi == 17 || sayi == 10 || sayi == 11) {
				cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
				cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 100;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (210);
			}

			else if (sayi == 31 || sayi == 21 || sayi==23) {
				cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
				cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 80;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
			}

			else if (sayi == 13 || sayi==29 || sayi == 39) {
				cloneMonster = (GameObject)Instantiate (monsters [6], transform.position + new Vector3 (0, 45, 0), transform.rotation);
				cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 170;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (85);
			}
			else if (sayi == 19 || sayi==36 || sayi==34) {
				cloneMonster = (GameObject)Instantiate (monsters [8], transform.position + new Vector3 (0, 20, 0), transform.rotation);
				cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 320;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (40);
			}
			else if (sayi == 33 || sayi == 12) {
				cloneMonster = (GameObject)Instantiate (monsters [7], transform.position + new Vector3 (0, 30, 0), transform.rotation);
				cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 140;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (290);
			}

			else if (sayi == 20 || sayi == 5 || sayi==22) {
				cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
				cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 112;
			}

			else if (sayi == 3 || sayi==30) {
				cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
				cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 100;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
			}

			else if (sayi != 2 && sayi!=17 && sayi!= 5  && sayi!= 11  && sayi!= 29 && sayi!= 3 && sayi!=10 && sayi!=7 && sayi!=12 && sayi!=13 && sayi!=36 &&sayi!=16 && sayi!=20 && sayi!=19 && sayi!=23 && sayi!= 34 ) {
				// Reached by sayi 0, 1, 4, 6, 8, 9, 14, 15, 18, 24 to 28, 32, 35 and 40.
				cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
				cloneMonster.transform.name = monsters [0].name;
				cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 70;
			}
		}

		if (sayi >= 39 ) {
			MonsterSummon.isEnd = true;
		}
	}


		// Wave 40: forty-two ticks, sayi 0 to 41, with isEnd set at sayi 40. Prefab 1 rises to 95
		// hp, prefab 3 to 105 and prefab 4 to 85. Prefab 6 has 190 hp on 3, 29 and 39, and prefab
		// 7 has 150 hp. Prefab 2 has 120 hp on 20, 22 and 35, prefab 5 110 hp on 6 and 30, and
		// prefab 0 75 hp.
		if (wave == 40) {
			summonTime -= Time.deltaTime;

			if (summonTime <= 0 && sayi <= 40) {
				summonTime = 4f;
				sayi++;
				if (sayi == 2 || sayi==37 || sayi==16 || sayi==38) {
					cloneMonster = (GameObject)Instantiate (monsters [1], transform.position+new Vector3(0,20,0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 95;
				} 

				else if (sayi == 7 ||sayi == 17 || sayi == 10 || sayi == 11) {
					cloneMonster = (GameObject)Instantiate (monsters [3], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 105;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (210);
				}

				else if (sayi == 31 || sayi == 21 || sayi==23) {
					cloneMonster = (GameObject)Instantiate (monsters [4], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 85;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (301);
				}

				else if (sayi == 3 || sayi==29 || sayi == 39) {
					cloneMonster = (GameObject)Instantiate (monsters [6], transform.position + new Vector3 (0, 45, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 190;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (85);
				}
				else if (sayi == 13 || sayi==36 || sayi==34) {
					// Prefab 8 here has 350 hp and speed 40, on sayi 13, 34 and 36.
					cloneMonster = (GameObject)Instantiate (monsters [8], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 350;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (40);
				}
				else if (sayi == 19 ) {
					// The same prefab 8 on sayi 19 gets 70 hp and speed 400 instead of 350 and 40.
					cloneMonster = (GameObject)Instantiate (monsters [8], transform.position + new Vector3 (0, 20, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 70;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (400);
				}
				else if (sayi == 33 || sayi == 12) {
					cloneMonster = (GameObject)Instantiate (monsters [7], transform.position + new Vector3 (0, 30, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 150;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (290);
				}

				else if (sayi == 20 || sayi == 35 || sayi==22) {
					cloneMonster = (GameObject)Instantiate (monsters [2], transform.position + new Vector3 (0, 25, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 120;
				}

				else if (sayi == 6 || sayi==30) {
					cloneMonster = (GameObject)Instantiate (monsters [5], transform.position + new Vector3 (0, 40, 0), transform.rotation);
					cloneMonster.transform.name = monsters [1].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 110;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().setMovementSpeed (201);
				}

				else if (sayi != 2 && sayi!=6  &&sayi!= 3 && sayi!= 13 && sayi!=35 && sayi!=17 && sayi!=11 && sayi!=10 && sayi!=7 && sayi!=29 && sayi!=12 && sayi!=36 &&sayi!=16 && sayi!=20 && sayi!=19 && sayi!=23 && sayi!= 34) {
					// Reached by sayi 0, 1, 4, 5, 8, 9, 14, 15, 18, 24 to 28, 32, 40 and 41.
					cloneMonster = (GameObject)Instantiate (monsters [0], transform.position, transform.rotation);
					cloneMonster.transform.name = monsters [0].name;
					cloneMonster.transform.GetComponent<MonsterBehaviour> ().hp = 75;
				}
			}

			// The last spawn, at sayi 41, comes one interval after this flag is set.
			if (sayi >= 40 ) {
				MonsterSummon.isEnd = true;
			}
		}
	}
}
