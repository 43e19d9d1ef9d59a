/*
 * Rebuilds the scene's set of level objects whenever a shared flag asks for the next level. Each
 * frame, Update checks GameControl.control.KitchenMgrNextLevel; when it is set, Update clears it
 * and calls LoadLevel. LoadLevel reads the stored "level" integer, destroys every object made by
 * the previous load and instantiates a fixed selection of prefabs from the kitchenthing array. The
 * selections repeat every ten levels: the first level of each ten uses prefabs 0 to 5, and the
 * other nine use a growing run that starts at index 6. goList is the only state kept between
 * loads, and Start must create it before LoadLevel runs.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A scene component that owns the objects spawned for the current level and replaces them all on
/// each level change.
/// </summary>
public class KitchenthingManager : MonoBehaviour {

	/// <summary>
	/// Prefabs to clone, filled in the Inspector. LoadLevel reads indices 0 to 15, so the array
	/// must hold at least 16 entries before any level whose last digit is 9 or 0 is loaded. For
	/// example, level 29 reads index 15, and a 15-entry array would throw IndexOutOfRangeException
	/// at that read. Indices 0 to 5 form one group, used on levels ending in 1. Indices 6 to 15
	/// form a second group, and each later level in the cycle takes a longer run of it.
	/// </summary>
	public GameObject[] kitchenthing;
	public float spawnTime = 5f;
	public float spawnDelay = 10f;
	/// <summary>
	/// The clones made by the most recent LoadLevel, in instantiation order. This manager owns
	/// them: the next successful load destroys each one before it adds the new batch. It is null
	/// until Start runs, so any call to LoadLevel before then fails on the first use of the list.
	/// </summary>
	private List<GameObject> goList;
	private Transform tf;
	private int enemyIndex;
	private kitchenthing anotherScript;

	// Use this for initialization
	void Start () {
		// Creates the list once for the component's lifetime. Update can only reach LoadLevel
		// after this has run.
		goList = new List <GameObject>();
	
	}
	
	/// <summary>
	/// Replaces the spawned set with the one for the stored level. Each numbered case has three
	/// steps: optionally log a greeting, destroy and forget the old clones, then instantiate its
	/// prefab indices in ascending order. The cases run in a cycle of ten. Take level 27 as an
	/// example: its last digit is 7, so it matches level 7 and clones indices 6 through 14, nine
	/// objects. Any value outside 1 to 50 goes to default, which leaves the current objects in
	/// place.
	/// </summary>
	public void LoadLevel()
	{
		// The key "level" is read fresh on every call, so whatever writes that key must do so
		// before raising the next-level flag. Otherwise the old level is simply rebuilt.
		switch (ZPlayerPrefs.GetInt("level"))
		{
		// Level 1 starts a cycle. It uses the separate group at indices 0 to 5.
		case(1):
			print("Why hello there good sir! Let me teach you about Trigonometry!");
			// On the very first load the list is empty, so this block skips the clearing step
			// entirely.
			if (goList.Count != 0)  {
				// Destroy only schedules each object for removal at the end of the current frame,
				// so the old and new objects share the scene for the rest of this frame.
				foreach (GameObject go in goList){
					Destroy(go);
				}
				// Unity's overloaded == treats already-destroyed objects as null. Clear then
				// empties the list whatever RemoveAll left, so afterwards the list holds only the
				// objects added below.
				goList.RemoveAll(item => item == null);
				goList.Clear (); }

			// Instantiate with just a prefab gives each clone the prefab's own position and
			// rotation and no parent. The list grows to six entries, indices 0 through 5.
			goList.Add(Instantiate(kitchenthing[0]));
			goList.Add(Instantiate(kitchenthing[1]));
			goList.Add(Instantiate(kitchenthing[2]));
			goList.Add(Instantiate(kitchenthing[3]));
			goList.Add(Instantiate(kitchenthing[4]));
			goList.Add(Instantiate(kitchenthing[5]));
			break;

		// Level 2 switches to the second group. There is no Count guard here, but a foreach over
		// an empty list does nothing, so the outcome is the same.
		case(2):
			print("Hello and good day!");
			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			// Six clones, from indices 6 through 11. This is the smallest run in the second group.
			// Each later pair of levels adds one more index to it.
			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			break;

		// Levels 3 and 4 add index 12, for seven clones in total.
		case(3):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			break;

		// Same selection as level 3: indices 6 through 12.
		case(4):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));

			break;

		// Levels 5 and 6 add index 13, for eight clones, indices 6 through 13.
		case(5):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			break;

		// Same selection as level 5.
		case(6):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			break;

		// Levels 7 and 8 add index 14, for nine clones.
		case(7):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			break;

		// Same selection as level 7: indices 6 through 14.
		case(8):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			break;

		// Levels 9 and 10 add index 15, for ten clones. This is the largest selection and the
		// highest index read anywhere in the switch.
		case(9):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			goList.Add(Instantiate(kitchenthing[15]));
			break;

		// Same selection as level 9. This ends the first cycle of ten.
		case(10):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			goList.Add(Instantiate(kitchenthing[15]));
			break;

		// Level 11 repeats level 1 exactly: the same greeting, the same guarded clear and the same
		// prefabs 0 to 5.
		case(11):
			print("Why hello there good sir! Let me teach you about Trigonometry!");
			if (goList.Count != 0)  {
				foreach (GameObject go in goList){
					Destroy(go);
				}
				goList.RemoveAll(item => item == null);
				goList.Clear ();
			}

			goList.Add(Instantiate(kitchenthing[0]));
			goList.Add(Instantiate(kitchenthing[1]));
			goList.Add(Instantiate(kitchenthing[2]));
			goList.Add(Instantiate(kitchenthing[3]));
			goList.Add(Instantiate(kitchenthing[4]));
			goList.Add(Instantiate(kitchenthing[5]));
			break;
			
		// Repeats level 2: indices 6 through 11.
		case(12):
			print("Hello and good day!");
			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			break;
			
		// Repeats level 3: seven clones, indices 6 through 12.
		case(13):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			break;
			
		// Repeats level 4.
		case(14):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));

			break;
			
		// Repeats level 5: eight clones, indices 6 through 13.
		case(15):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			break;
			
		// Repeats level 6.
		case(16):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			break;
			
		// Repeats level 7: nine clones, indices 6 through 14.
		case(17):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			break;
			
		// Repeats level 8.
		case(18):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			break;
			
		// Repeats level 9: ten clones, indices 6 through 15.
		case(19):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			goList.Add(Instantiate(kitchenthing[15]));
			break;
			
		// Repeats level 10. This ends the second cycle.
		case(20):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			goList.Add(Instantiate(kitchenthing[15]));
			break;

		// Level 21 begins the third cycle with prefabs 0 to 5.
		case(21):
			print("Why hello there good sir! Let me teach you about Trigonometry!");
			if (goList.Count != 0)  {
				foreach (GameObject go in goList){
					Destroy(go);
				}
				goList.RemoveAll(item => item == null);
				goList.Clear ();
			}

			goList.Add(Instantiate(kitchenthing[0]));
			goList.Add(Instantiate(kitchenthing[1]));
			goList.Add(Instantiate(kitchenthing[2]));
			goList.Add(Instantiate(kitchenthing[3]));
			goList.Add(Instantiate(kitchenthing[4]));
			goList.Add(Instantiate(kitchenthing[5]));
			break;
			
		// Repeats level 2: six clones from index 6.
		case(22):
			print("Hello and good day!");
			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			break;
			
		// Repeats level 3.
		case(23):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			break;
			
		// Repeats level 4.
		case(24):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			break;
			
		// Repeats level 5.
		case(25):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			break;
			
		// Repeats level 6.
		case(26):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			break;
			
		// Repeats level 7.
		case(27):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			break;
			
		// Repeats level 8.
		case(28):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			break;
			
		// Repeats level 9, which needs index 15.
		case(29):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			goList.Add(Instantiate(kitchenthing[15]));
			break;
			
		// Repeats level 10. This ends the third cycle.
		case(30):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			goList.Add(Instantiate(kitchenthing[15]));
			break;

		// Level 31 begins the fourth cycle with prefabs 0 to 5.
		case(31):
			print("Why hello there good sir! Let me teach you about Trigonometry!");
			if (goList.Count != 0)  {
				foreach (GameObject go in goList){
					Destroy(go);
				}
				goList.RemoveAll(item => item == null);
				goList.Clear ();
			}

			goList.Add(Instantiate(kitchenthing[0]));
			goList.Add(Instantiate(kitchenthing[1]));
			goList.Add(Instantiate(kitchenthing[2]));
			goList.Add(Instantiate(kitchenthing[3]));
			goList.Add(Instantiate(kitchenthing[4]));
			goList.Add(Instantiate(kitchenthing[5]));
			break;
			
		// Repeats level 2.
		case(32):
			print("Hello and good day!");
			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			break;
			
		// Repeats level 3.
		case(33):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			break;
			
		// Repeats level 4.
		case(34):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));

			break;
			
		// Repeats level 5.
		case(35):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			break;
			
		// Repeats level 6.
		case(36):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			break;
			
		// Repeats level 7.
		case(37):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			break;
			
		// Repeats level 8.
		case(38):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			break;
			
		// Repeats level 9.
		case(39):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			goList.Add(Instantiate(kitchenthing[15]));
			break;
			
		// Repeats level 10. This ends the fourth cycle.
		case(40):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			goList.Add(Instantiate(kitchenthing[15]));
			break;

		// Level 41 begins the fifth and last cycle with prefabs 0 to 5.
		case(41):
			print("Why hello there good sir! Let me teach you about Trigonometry!");
			if (goList.Count != 0)  {
				foreach (GameObject go in goList){
					Destroy(go);
				}
				goList.RemoveAll(item => item == null);
				goList.Clear ();
			}

			goList.Add(Instantiate(kitchenthing[0]));
			goList.Add(Instantiate(kitchenthing[1]));
			goList.Add(Instantiate(kitchenthing[2]));
			goList.Add(Instantiate(kitchenthing[3]));
			goList.Add(Instantiate(kitchenthing[4]));
			goList.Add(Instantiate(kitchenthing[5]));
			break;
			
		// Repeats level 2.
		case(42):
			print("Hello and good day!");
			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			break;
			
		// Repeats level 3.
		case(43):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			break;
			
		// Repeats level 4.
		case(44):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			break;
			
		// Repeats level 5.
		case(45):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			break;
			
		// Repeats level 6.
		case(46):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			break;
			
		// Repeats level 7.
		case(47):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			break;
			
		// Repeats level 8.
		case(48):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			break;
			
		// Repeats level 9.
		case(49):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			goList.Add(Instantiate(kitchenthing[15]));
			break;
			
		// Level 50 is the highest value with its own case, and it repeats level 10. A value of 51
		// falls through to default.
		case(50):

			foreach (GameObject go in goList){
				Destroy(go);
			}
			goList.RemoveAll(item => item == null);
			goList.Clear ();

			goList.Add(Instantiate(kitchenthing[6]));
			goList.Add(Instantiate(kitchenthing[7]));
			goList.Add(Instantiate(kitchenthing[8]));
			goList.Add(Instantiate(kitchenthing[9]));
			goList.Add(Instantiate(kitchenthing[10]));
			goList.Add(Instantiate(kitchenthing[11]));
			goList.Add(Instantiate(kitchenthing[12]));
			goList.Add(Instantiate(kitchenthing[13]));
			goList.Add(Instantiate(kitchenthing[14]));
			goList.Add(Instantiate(kitchenthing[15]));
			break;

		// Reached for any stored value outside 1 to 50, such as 0, 51 or a negative number.
		// Nothing is destroyed or created here, so the objects from the last successful load stay
		// in the scene and in goList.
		default:
			print ("Incorrect intelligence level.");
			break;
		}
	}
	// Update is called once per frame
	void Update () {
		// Checks the shared flag once per frame, so a level change takes effect within the frame
		// in which the flag is seen.
		if (GameControl.control.KitchenMgrNextLevel == true)
		{
			// The flag is cleared before LoadLevel runs. Raising the flag once therefore causes
			// exactly one reload. If LoadLevel throws, the flag is already false, so the reload is
			// not retried every frame.
			GameControl.control.KitchenMgrNextLevel = false;
			// Runs on the main thread inside Update, so the Destroy and Instantiate calls in
			// LoadLevel happen within a normal frame.
			LoadLevel();
		}
	}
	
	public void Spawn () 
	{
	}
	
	private void CheckTileBeneath()
	{

	}

	
}
