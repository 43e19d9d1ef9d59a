/*
 * Rebuilds a per-level set of scene objects from the toolthing prefab array whenever GameControl
 * signals a level change. Update polls GameControl.control.ToolthingMgrNextLevel each frame,
 * clears it and calls LoadLevel. LoadLevel reads the level number through ZPlayerPrefs, destroys
 * the objects it created on the previous call and instantiates the prefab indices listed for the
 * new level. goList is the only state carried between loads: it holds the live clones so the next
 * load can remove them, and Start must have created it before any LoadLevel call.
 */
using UnityEngine;
using System.Collections.Generic; 

/// <summary>
/// Unity calls Start once before this component's first Update, then Update every frame while it is
/// enabled. LoadLevel is public, so other scripts can also call it directly, provided Start has
/// already run.
/// </summary>
public class ToolthingManager : MonoBehaviour 
{
    /// <summary>
    /// Prefabs are picked by array position. Across all fifty levels the cases read only indices 0
    /// through 9, so ten entries cover every level, while a level such as 1 needs only six (indices
    /// 0 to 5). A short array throws IndexOutOfRangeException partway through a load, and an
    /// unassigned slot makes Instantiate throw.
    /// </summary>
    public GameObject[] toolthing;

    public float spawnTime = 5f;
    public float spawnDelay = 10f;

	/// <summary>
	/// Holds the clones made by the last LoadLevel call, in the order they were instantiated. It is
	/// the only record of them, so an object not in this list is never destroyed by a later load.
	/// The field is null until Start runs.
	/// </summary>
	List<GameObject> goList;
		
	Transform tf;
	
	int enemyIndex;

	kitchenthing anotherScript;

	void Start () 
	{
		// The list is created here rather than at its declaration. A LoadLevel call that arrives
		// before Start, for instance from another script's Awake, would find goList null and throw
		// NullReferenceException at the first Count check.
		goList = new List<GameObject>();
	}

	/// <summary>
	/// Tears down the previous set of clones and spawns the set for the current level. Every case
	/// from 1 to 50 follows the same sequence (destroy, empty the list, instantiate) and differs
	/// only in which prefab indices it clones. Each call replaces the set rather than adding to it.
	/// </summary>
	public void LoadLevel()
	{
		// The level is read at the moment of the call from the integer stored under the "level"
		// key. Whatever code advances the level must therefore store the new value before it
		// raises the flag that makes Update call this method.
		switch(ZPlayerPrefs.GetInt("level") )
		{
		case 1: 
			// Only levels 1 and 2 log a greeting; print writes to the Unity console.
			print("Why hello there good sir! Let me teach you about Trigonometry!");

			// On the first load goList is empty and this block does nothing. On later loads it
			// holds the clones from the previous call, and each one is passed to Destroy.
			if (goList.Count != 0)
			{
				// Destroy does not change goList, so iterating it with foreach while destroying is
				// fine. Unity removes the objects at the end of the current frame, so the old and
				// new clones briefly exist together during this frame.
				foreach (GameObject gameobj in goList)
				{
					Destroy(gameobj);
				}
			}

			// The objects destroyed above still exist until the frame ends, so the Clear on the
			// next line is what empties the list. Afterwards goList refers only to clones made in
			// this call.
			goList.RemoveAll(item => item == null);
			goList.Clear();
			// Level 1 clones indices 0 to 5, giving six objects. Instantiate with only the prefab
			// argument places each clone at the prefab's own saved position and rotation, with no
			// parent.
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
		break;
			
			// Level 2 logs a different greeting but builds the same six-object set as level 1.
			case 2: print("Hello and good day!");
			
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			break;

		// Levels 3 through 10 produce exactly the level 1 set, six clones of indices 0 to 5, and
		// log nothing.
		case 3: 

			if (goList.Count != 0)
			{
				foreach (GameObject gameobj in goList)
				{
					Destroy(gameobj);
				}
			}

			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			break;
			
			case 4: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			break;
			
			case 5: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			break;
			
			case 6: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			break;
			
			case 7: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			break;
			
			case 8: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			break;
			
			case 9: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			break;
			
			case 10: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			break;
			
			// From level 11 the set grows by one prefab every two levels. Levels 11 and 12 clone
			// indices 0 to 6, giving seven objects, so toolthing needs at least seven entries from
			// here on.
			case 11: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			break;
			
			case 12: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			break;
			
			// Levels 13 and 14 add index 7, for eight clones in total.
			case 13: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			break;
			
			case 14: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			break;
			
			// Levels 15 and 16 reach index 8, for nine clones.
			case 15: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			break;
			
			case 16: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			break;
			
			// Levels 17 and 18 clone every index from 0 to 9 once, ten objects. They are the first
			// cases that need all ten prefab slots filled.
			case 17: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			goList.Add(Instantiate(toolthing[9]));
			break;
			
			case 18: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			goList.Add(Instantiate(toolthing[9]));
			break;
			
			// Level 19 clones index 0 twice before the run 1 to 9, so it creates eleven objects.
			// No position is passed, so both copies of prefab 0 appear at the same place.
			case 19: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			goList.Add(Instantiate(toolthing[9]));
			break;
			
			// Level 20 repeats the eleven-object set of level 19, including the doubled index 0.
			case 20: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			goList.Add(Instantiate(toolthing[9]));
			break;
			
			// Levels 21 to 30 switch to a window of five consecutive indices that slides up by one
			// every two levels. Levels 21 and 22 use 0 to 4, so the count drops from eleven to
			// five.
			case 21: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			break;
			
			case 22: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			break;
			
			// For levels 23 and 24 the window starts at 1 and covers indices 1 to 5, so prefab 0
			// is not cloned at all.
			case 23: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			break;
			
			case 24: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			break;
			
			// Levels 25 and 26 use indices 2 to 6, so the highest index they need is 6.
			case 25: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
					
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			break;
			
			case 26: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			break;
			
			// Levels 27 and 28 use the window 3 to 7, still five clones.
			case 27: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			break;
			
			case 28: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			break;
			
			// Levels 29 and 30 end the sliding window at indices 4 to 8, again five clones.
			// Indices 0 to 3 are absent.
			case 29: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			break;
			
			case 30: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			break;
			
			// From level 31 the sets start again at index 0 and grow. Levels 31 and 32 clone
			// indices 0 to 7, eight objects.
			case 31: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			break;
			
			case 32: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			break;
			
			// Levels 33 and 34 extend to index 8, for nine objects.
			case 33: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			break;
			
			case 34: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			break;
			
			// Levels 35 and 36 clone all ten indices once each, the same set as levels 17 and 18.
			case 35: 
			
			if (goList.Count != 0)
			{
				foreach (GameObject gameobj in goList)
				{
					Destroy(gameobj);
				}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			goList.Add(Instantiate(toolthing[9]));
			break;
			
			case 36: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			goList.Add(Instantiate(toolthing[9]));
			break;
			
			// Level 37 adds a second clone of index 0 after the full run 0 to 9, giving eleven
			// objects. Only the order in goList differs from level 19, where the extra 0 comes
			// first.
			case 37: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			goList.Add(Instantiate(toolthing[9]));
			goList.Add(Instantiate(toolthing[0]));
			break;
			
			// Level 38 builds the same eleven objects, in the same order, as level 37.
			case 38: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			goList.Add(Instantiate(toolthing[9]));
			goList.Add(Instantiate(toolthing[0]));
			break;
			
			// Level 39 is the largest set so far: two clones of index 0, the run 1 to 9, then a
			// second clone of index 1, twelve objects in all.
			case 39: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			goList.Add(Instantiate(toolthing[9]));
			goList.Add(Instantiate(toolthing[1]));
			break;
			
			// Level 40 repeats level 39's twelve-object set, with doubled indices 0 and 1.
			case 40: 

			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}

			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			goList.Add(Instantiate(toolthing[9]));
			goList.Add(Instantiate(toolthing[1]));
			break;
			
			// Levels 41 to 50 replay the growth of levels 31 to 40 in pairs. Levels 41 and 42
			// clone indices 0 to 7, eight objects.
			case 41: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
				{
					Destroy(gameobj);
				}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			break;
			
			case 42: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
					
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			break;
			
			// Levels 43 and 44 clone indices 0 to 8, nine objects.
			case 43: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			break;
			
			case 44: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			break;
			
			// Levels 45 and 46 clone each of the ten indices once.
			case 45: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			goList.Add(Instantiate(toolthing[9]));
			break;
			
			case 46: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			goList.Add(Instantiate(toolthing[9]));
			break;
			
			// Levels 47 and 48 match level 37: indices 0 to 9 followed by another 0, eleven
			// clones.
			case 47: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			goList.Add(Instantiate(toolthing[9]));
			goList.Add(Instantiate(toolthing[0]));
			break;
			
			case 48: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			goList.Add(Instantiate(toolthing[9]));
			goList.Add(Instantiate(toolthing[0]));
			break;
			
			// Levels 49 and 50 match levels 39 and 40, the twelve-object maximum. No case reads an
			// index above 9.
			case 49: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			goList.Add(Instantiate(toolthing[9]));
			goList.Add(Instantiate(toolthing[1]));
			break;
			
			case 50: 
			
			if (goList.Count != 0)
			{
			foreach (GameObject gameobj in goList)
			{
			Destroy(gameobj);
			}
			}
			
			goList.RemoveAll(item => item == null);
			goList.Clear();
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[0]));
			goList.Add(Instantiate(toolthing[1]));
			goList.Add(Instantiate(toolthing[2]));
			goList.Add(Instantiate(toolthing[3]));
			goList.Add(Instantiate(toolthing[4]));
			goList.Add(Instantiate(toolthing[5]));
			goList.Add(Instantiate(toolthing[6]));
			goList.Add(Instantiate(toolthing[7]));
			goList.Add(Instantiate(toolthing[8]));
			goList.Add(Instantiate(toolthing[9]));
			goList.Add(Instantiate(toolthing[1]));
			break;
			
			// Reached for any level outside 1 to 50, including 0 or a negative number. The switch
			// skips the destroy and Clear steps here, so goList and the previous level's clones
			// stay in the scene unchanged.
			default: print("Incorrect intelligence level."); 
			break;
		}

		}
	
	/// <summary>
	/// Polls the shared GameControl.control flag once per frame. The flag is cleared before
	/// LoadLevel is called, so each raise of the flag leads to exactly one load. If LoadLevel
	/// throws, the flag stays cleared and the load is not retried on later frames.
	/// </summary>
	void Update () 
	{
        if (GameControl.control.ToolthingMgrNextLevel)
        {
            GameControl.control.ToolthingMgrNextLevel = false;
            LoadLevel();
        }
	}
	
	public void Spawn () 
	{
	}
	
	void CheckTileBeneath ()
	{
	}
}
