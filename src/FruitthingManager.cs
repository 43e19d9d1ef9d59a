/*
 * Rebuilds the set of spawned pieces whenever another component raises a next-level flag. Update
 * polls GameControl.control.FruitMgrNextLevel, clears it and calls LoadLevel. LoadLevel reads the
 * integer stored under the key "level", destroys every object it spawned for the previous level,
 * sets GameControl.control.target to 50 and calls ShowTarget, then instantiates a fixed mix of
 * prefabs from the fruitthing array. The list goList is the only state carried from one load to
 * the next, and Start has to create it before LoadLevel runs. Levels 1 to 50 follow a repeating
 * pattern over fourteen prefab slots; any other value only logs a message.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Has to sit on an active GameObject so Unity calls Start and Update on it. GameControl.control
/// must already be set when Update first runs, because the flag is read from it with no null check.
/// </summary>
public class FruitthingManager : MonoBehaviour {
	/// <summary>
	/// Prefab slots that LoadLevel reads by index 0 to 13, so the Inspector array needs at least
	/// fourteen entries. Each entry must carry a fruitthing component, because
	/// GetComponent&lt;fruitthing&gt;() is called on it and the result is used directly. Names
	/// passed for each slot: 0 Apple, 1 Banana, 2 Crown, 3 Bell, 4 Grape, 5 Redberry, 6 Lemon, 7
	/// Bananab, 8 Coin, 9 Orange, 10 Blueberry, 11 Star, 12 Strawberry, 13 Watermelon.
	/// </summary>
	public GameObject[] fruitthing;
	/// <summary>
	/// Public fields are serialized, so these initializers are only defaults; values saved on the
	/// component in a scene or prefab replace them.
	/// </summary>
	public float spawnTime =5f;
	public float spawnDelay=10f;
	/// <summary>
	/// Instances created for the current level, in the order they were made. LoadLevel destroys and
	/// empties them before adding the next level's set. Null until Start runs.
	/// </summary>
	List<GameObject> goList;
	Transform tf;
	int enemyIndex;
	kitchenthing anotherScript;
    int dd;
	// Use this for initialization
	void Start () {
		// Unity calls Start before this object's first Update, so the LoadLevel call made from
		// Update always finds the list. A call to LoadLevel from elsewhere before Start has run
		// would hit a null goList at the Count check.
		goList = new List<GameObject>();
	}

	/// <summary>
	/// Picks the layout from the stored level number. For levels 1 to 50 the pattern is: k = (level
	/// - 1) mod 14, then four copies of slot k, one of slot (k+1) mod 14 and one of slot (k+2) mod
	/// 14. Level 2 alone adds four more copies of slot 1, for ten objects. Example: level 30 gives
	/// k = 29 mod 14 = 1, so slots 1,1,1,1,2,3, the same as levels 16 and 44.
	/// </summary>
	public void LoadLevel(){
		// This method never writes the level number. Whatever advances the level has to store the
		// new number by the time the flag is seen, since Update calls this as soon as it sees the
		// flag.
		switch (ZPlayerPrefs.GetInt("level")) {
		// Level 1: k = 0, giving slots 0,0,0,0,1,2 (four Apples, a Banana, a Crown). Levels 15, 29
		// and 43 repeat this block exactly, log line included.
		case 1:
				// MonoBehaviour.print writes to the Unity console only; the text has no effect on
				// what gets spawned.
				print("Why hello there good sir! Let me teach you about Trigonometry!");
			// Destroy only schedules each object for removal after the current Update loop, before
			// rendering, so the old and new sets are never drawn together. Destroy does not change
			// goList, so enumerating it with foreach here raises no collection-modified error.
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
					// In this block RemoveAll and Clear sit inside the Count check. With an empty
					// list there is nothing to remove anyway, so goList ends up empty either way.
					goList.RemoveAll(item => item == null);
					// Once cleared, the list holds no references to the old set, so only this
					// level's instances are tracked for the next load.
					goList.Clear();
				}
				// Every level from 1 to 50 assigns the same target of 50, and it is set before
				// ShowTarget so that call runs with the new value in place.
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				// Instantiate without a position keeps the prefab's own position and rotation. All
				// copies of one prefab therefore start at the same spot unless something else
				// moves them.
				goList.Add (Instantiate ( fruitthing[0]));
				// MYName is called on the component of the prefab held in the array, not on the
				// copy that Instantiate just returned and goList stored, and it runs after that
				// copy was made. Every spawn pair in every level uses this same order.
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				// One copy each of the next two slots closes the set: here slot 1 (Banana) and
				// slot 2 (Crown).
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
			
			break;
			// Level 2: k = 1. Unlike levels 16, 30 and 44, which share k = 1, it spawns slots
			// 1,1,1,1,2,3 and then four more copies of slot 1, ten objects in all. It also prints
			// its own greeting.
			case 2:
				print("Hello and good day!");
				// From here on, RemoveAll and Clear follow the Count check instead of sitting
				// inside it. On an empty list the outcome is the same: an empty goList.
				if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");	
				// These four extra Banana copies appear only in level 2, which makes it the
				// largest set any level spawns.
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
			break;
			// Level 3: k = 2, giving slots 2,2,2,2,3,4 (four Crowns, a Bell, a Grape). Levels 17,
			// 31 and 45 reproduce it, including the same log line.
			case 3:
				print("Whadya want?");
				if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
			break;
			// Level 4: k = 3, giving slots 3,3,3,3,4,5 (four Bells, a Grape, a Redberry). Levels
			// 18, 32 and 46 match it.
			case 4:
			print("Grog SMASH!");
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
			break;
			// Level 5: k = 4, giving slots 4,4,4,4,5,6 (four Grapes, a Redberry, a Lemon). Levels
			// 19, 33 and 47 match it.
			case 5:
			print("Ulg, glib, Pblblblblb");
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
			break;
			// Level 6: k = 5, giving slots 5,5,5,5,6,7 (four Redberries, a Lemon, a Bananab). It
			// logs the same text as level 5. Levels 20, 34 and 48 match it.
			case 6:
			print("Ulg, glib, Pblblblblb");
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
			break;
			// Level 7: k = 6, giving slots 6,6,6,6,7,8 (four Lemons, a Bananab, a Coin). From here
			// through level 14 nothing is printed. Levels 21, 35 and 49 match it.
			case 7:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
			break;
			// Level 8: k = 7, giving slots 7,7,7,7,8,9 (four Bananab, a Coin, an Orange). Levels
			// 22, 36 and 50 match it.
			case 8:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
			break;
			// Level 9: k = 8, giving slots 8,8,8,8,9,10 (four Coins, an Orange, a Blueberry).
			// Levels 23 and 37 match it; there is no level 51 to repeat it a third time.
			case 9:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
			break;
			// Level 10: k = 9, giving slots 9,9,9,9,10,11 (four Oranges, a Blueberry, a Star).
			// Levels 24 and 38 match it.
			case 10:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
			break;
			// Level 11: k = 10, giving slots 10,10,10,10,11,12 (four Blueberries, a Star, a
			// Strawberry). Levels 25 and 39 match it.
			case 11:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
			break;
			// Level 12: k = 11, giving slots 11,11,11,11,12,13. This is the last level whose two
			// extra slots need no wrap, since 11 + 2 = 13 is the highest index. Levels 26 and 40
			// match it.
			case 12:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
			break;
			// Level 13: k = 12, giving slots 12 x4, then 13, then (12 + 2) mod 14 = 0. The set
			// wraps back to Apple. Levels 27 and 41 match it.
			case 13:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
			break;
			// Level 14: k = 13, giving slots 13 x4, then (13 + 1) mod 14 = 0 and (13 + 2) mod 14 =
			// 1, so four Watermelons, an Apple and a Banana. Levels 28 and 42 match it.
			case 14:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
			break;
			// Level 15: (15 - 1) mod 14 = 0, so this block copies level 1, including the greeting
			// and RemoveAll/Clear placed inside the Count check.
			case 15:
			print("Why hello there good sir! Let me teach you about Trigonometry!");
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
					goList.RemoveAll(item => item == null);
					goList.Clear();
				}
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
			
			break;
			// Level 16: 15 mod 14 = 1, giving slots 1,1,1,1,2,3, six objects. Unlike level 2 it
			// adds no extra Bananas and prints nothing.
			case 16:
				if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");	
			break;
			// Level 17: 16 mod 14 = 2, giving four Crowns, a Bell and a Grape, the same set as
			// level 3.
			case 17:
				print("Whadya want?");
				if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
			break;
			// Level 18: 17 mod 14 = 3, giving four Bells, a Grape and a Redberry, as in level 4.
			case 18:
			print("Grog SMASH!");
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
			break;
			// Level 19: 18 mod 14 = 4, giving four Grapes, a Redberry and a Lemon, as in level 5.
			case 19:
			print("Ulg, glib, Pblblblblb");
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
			break;
			// Level 20: 19 mod 14 = 5, giving four Redberries, a Lemon and a Bananab, as in level
			// 6.
			case 20:
			print("Ulg, glib, Pblblblblb");
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
			break;
			// Level 21: 20 mod 14 = 6, giving four Lemons, a Bananab and a Coin, as in level 7.
			case 21:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
			break;
			// Level 22: 21 mod 14 = 7, giving four Bananab, a Coin and an Orange, as in level 8.
			case 22:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
			break;
			// Level 23: 22 mod 14 = 8, giving four Coins, an Orange and a Blueberry, as in level
			// 9.
			case 23:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
			break;
			// Level 24: 23 mod 14 = 9, giving four Oranges, a Blueberry and a Star, as in level
			// 10.
			case 24:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
			break;
			// Level 25: 24 mod 14 = 10, giving four Blueberries, a Star and a Strawberry, as in
			// level 11.
			case 25:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
			break;
			// Level 26: 25 mod 14 = 11, giving four Stars, a Strawberry and a Watermelon, as in
			// level 12.
			case 26:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
			break;
			// Level 27: 26 mod 14 = 12, giving four Strawberries, a Watermelon, then a wrap to
			// slot 0 for an Apple, as in level 13.
			case 27:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
			break;
			// Level 28: 27 mod 14 = 13, giving four Watermelons, then slots 0 and 1 after the
			// wrap, as in level 14.
			case 28:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
			break;
			// Level 29: 28 mod 14 = 0, so the third pass through the fourteen layouts starts again
			// with the level 1 set and greeting.
			case 29:
			print("Why hello there good sir! Let me teach you about Trigonometry!");
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
					goList.RemoveAll(item => item == null);
					goList.Clear();
				}
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
			
			break;
			// Level 30: 29 mod 14 = 1, giving four Bananas, a Crown and a Bell, six objects, as in
			// level 16.
			case 30:
				if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");		
			break;
			// Level 31: 30 mod 14 = 2, giving four Crowns, a Bell and a Grape.
			case 31:
				print("Whadya want?");
				if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
			break;
			// Level 32: 31 mod 14 = 3, giving four Bells, a Grape and a Redberry.
			case 32:
			print("Grog SMASH!");
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
			break;
			// Level 33: 32 mod 14 = 4, giving four Grapes, a Redberry and a Lemon.
			case 33:
			print("Ulg, glib, Pblblblblb");
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
			break;
			// Level 34: 33 mod 14 = 5, giving four Redberries, a Lemon and a Bananab.
			case 34:
			print("Ulg, glib, Pblblblblb");
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
			break;
			// Level 35: 34 mod 14 = 6, giving four Lemons, a Bananab and a Coin.
			case 35:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
			break;
			// Level 36: 35 mod 14 = 7, giving four Bananab, a Coin and an Orange.
			case 36:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
			break;
			// Level 37: 36 mod 14 = 8, giving four Coins, an Orange and a Blueberry.
			case 37:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
			break;
			// Level 38: 37 mod 14 = 9, giving four Oranges, a Blueberry and a Star.
			case 38:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
			break;
			// Level 39: 38 mod 14 = 10, giving four Blueberries, a Star and a Strawberry.
			case 39:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
				goList.Add (Instantiate ( fruitthing[10]));
				fruitthing[10].GetComponent<fruitthing>().MYName("Blueberry");
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
			break;
			// Level 40: 39 mod 14 = 11, giving four Stars, a Strawberry and a Watermelon; no wrap
			// is needed.
			case 40:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
				goList.Add (Instantiate ( fruitthing[11]));
				fruitthing[11].GetComponent<fruitthing>().MYName("Star");
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
			break;
			// Level 41: 40 mod 14 = 12, giving four Strawberries, a Watermelon, and slot 0 after
			// the wrap.
			case 41:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
				goList.Add (Instantiate ( fruitthing[12]));
				fruitthing[12].GetComponent<fruitthing>().MYName("Strawberry");
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
			break;
			// Level 42: 41 mod 14 = 13, giving four Watermelons, then slots 0 and 1. This closes
			// the third full pass.
			case 42:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
				goList.Add (Instantiate ( fruitthing[13]));
				fruitthing[13].GetComponent<fruitthing>().MYName("Watermelon");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
			break;
			// Level 43: 42 mod 14 = 0, so the fourth pass begins with the level 1 set, greeting
			// and inner RemoveAll/Clear placement.
			case 43:
			print("Why hello there good sir! Let me teach you about Trigonometry!");
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
					goList.RemoveAll(item => item == null);
					goList.Clear();
				}
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[0]));
				fruitthing[0].GetComponent<fruitthing>().MYName("Apple");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
			
			break;
			// Level 44: 43 mod 14 = 1, giving four Bananas, a Crown and a Bell, six objects.
			case 44:
				if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[1]));
				fruitthing[1].GetComponent<fruitthing>().MYName("Banana");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
			break;
			// Level 45: 44 mod 14 = 2, giving four Crowns, a Bell and a Grape.
			case 45:
				print("Whadya want?");
				if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[2]));
				fruitthing[2].GetComponent<fruitthing>().MYName("Crown");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
			break;
			// Level 46: 45 mod 14 = 3, giving four Bells, a Grape and a Redberry.
			case 46:
			print("Grog SMASH!");
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[3]));
				fruitthing[3].GetComponent<fruitthing>().MYName("Bell");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
			break;
			// Level 47: 46 mod 14 = 4, giving four Grapes, a Redberry and a Lemon.
			case 47:
			print("Ulg, glib, Pblblblblb");
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[4]));
				fruitthing[4].GetComponent<fruitthing>().MYName("Grape");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
			break;
			// Level 48: 47 mod 14 = 5, giving four Redberries, a Lemon and a Bananab.
			case 48:
			print("Ulg, glib, Pblblblblb");
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[5]));
				fruitthing[5].GetComponent<fruitthing>().MYName("Redberry");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
			break;
			// Level 49: 48 mod 14 = 6, giving four Lemons, a Bananab and a Coin.
			case 49:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[6]));
				fruitthing[6].GetComponent<fruitthing>().MYName("Lemon");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
			break;
			// Level 50: 49 mod 14 = 7, giving four Bananab, a Coin and an Orange. This is the
			// highest level with a layout; the fourth pass stops partway through.
			case 50:
			if (goList.Count!=0){
					foreach(GameObject item in goList)
					{
						Destroy(item);
					}
				}
				goList.RemoveAll(item => item == null);
				goList.Clear();
				GameControl.control.target=50;
				GameControl.control.ShowTarget();
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[7]));
				fruitthing[7].GetComponent<fruitthing>().MYName("Bananab");
				goList.Add (Instantiate ( fruitthing[8]));
				fruitthing[8].GetComponent<fruitthing>().MYName("Coin");
				goList.Add (Instantiate ( fruitthing[9]));
				fruitthing[9].GetComponent<fruitthing>().MYName("Orange");
			break;
			// Any stored value outside 1 to 50, including zero and negatives, lands here. Only a
			// message is logged, so the previous level's objects stay in goList and in the scene,
			// and target is left as it was.
			default:
			print("Incorrect intelligence level.");
			break;
		}
	}

	// Update is called once per frame
	void Update () {
		// Checks the shared flag once per frame. Another component asks for a reload by setting it
		// to true, and the load happens on the next Update of this object.
		if (GameControl.control.FruitMgrNextLevel){
			// Cleared before LoadLevel so one request causes one load. If LoadLevel throws, the
			// flag is already false and the load is not retried on later frames.
			GameControl.control.FruitMgrNextLevel=false;
			LoadLevel();
		}
	}
	public void Spawn(){
	}
	void CheckTileBeneath(){
	}
}
