/*
 * Builds and swaps the level-dependent HUD pieces: three prefabs are cloned once at startup, then
 * a background clone and a target-fruit clone are rebuilt whenever the shared GameControl.control
 * singleton raises its HudManagerNextLevel flag. Update polls that flag every frame, clears it,
 * and calls HUDSwitchLevel. HUDSwitchLevel destroys the previous clones, reads the stored "level"
 * through ZPlayerPrefs, and clones the matching prefabs. For levels 1 to 50 the background index
 * is (level - 1) % 5 and the fruit index is (level - 1) % 14. From level 3 on, the fruit clone is
 * also moved and scaled using the ratioX/ratioY factors held by GameControl.control.
 */
using UnityEngine;

/// <summary>
/// Works only as a component on a GameObject, because Start and Update are called by Unity's
/// per-object lifecycle; all prefab references below are expected to be assigned in the Inspector.
/// </summary>
public class HUDManager : MonoBehaviour {
	/// <summary>
	/// The helmet, shield and umbralla prefabs are cloned once in Start; the clones are not stored,
	/// so this class never moves or destroys them afterwards.
	/// </summary>
	public GameObject helmet;
	public GameObject shield;
	public GameObject umbralla;
	/// <summary>
	/// Needs at least 14 entries, since HUDSwitchLevel reads indices 0 through 13; a shorter array
	/// throws IndexOutOfRangeException on the first level that reaches past its end.
	/// </summary>
	public GameObject[] fruitthingHUD;
	/// <summary>
	/// Holds the fruit clone currently shown; HUDSwitchLevel destroys whatever this points to and
	/// then replaces it, so anything else that keeps the old reference ends up with a destroyed
	/// object.
	/// </summary>
	public GameObject newTargetFruit;
	/// <summary>
	/// Needs at least 5 entries, because backgrounds cycle through indices 0 to 4 as the level
	/// rises.
	/// </summary>
	public GameObject[] bg;
	/// <summary>
	/// Holds the background clone currently shown and follows the same destroy-then-replace cycle
	/// as newTargetFruit.
	/// </summary>
	public GameObject background;
	
	// Use this for initialization
	private void Start () {
		// Start runs once before the first Update, so these three clones exist from the first
		// frame, while the background and fruit appear only after the level flag has been raised
		// at least once.
		Instantiate (helmet);
		Instantiate (shield);
		Instantiate (umbralla);
	}
	
	// Update is called once per frame
	void Update () {
		// Polled every frame, so a level switch happens on the first frame after another script
		// sets the flag, not at the moment it is set.
		if (GameControl.control.HudManagerNextLevel)
		{
			// The flag is cleared before the rebuild; left set, every later frame would destroy
			// and re-create the background and fruit again.
			GameControl.control.HudManagerNextLevel = false;
			HUDSwitchLevel ();
		}
	}
	
	/// <summary>
	/// Public, so it can also be called directly without going through the flag; it reads the level
	/// again on every call, so two calls at the same level rebuild identical clones.
	/// </summary>
	public void HUDSwitchLevel()
	{
		// Unity's bool conversion on UnityEngine.Object is false for null and for already
		// destroyed objects, so the first call, when nothing has been cloned yet, skips the
		// Destroy.
		if (newTargetFruit)
		{
			// Destroy takes effect at the end of the current frame, so the old and new clones both
			// exist until then.
			Destroy (newTargetFruit);
		}
		
		// Checked the same way as the fruit, so the first call with no background yet does not
		// call Destroy on null.
		if (background)
		{
			Destroy (background);
		}
		
		//Instantiate background to match level, there are 5 backgrounds
		switch (ZPlayerPrefs.GetInt("level"))
		{
		// For level 1 the fruit keeps the position and scale stored in its prefab, because only
		// cases 3 and above set them.
		case 1:
			newTargetFruit = Instantiate (fruitthingHUD[0]);
			
			background = Instantiate (bg[0]);
			break;
			
		// Level 2 is the second case that leaves the fruit's prefab transform unchanged.
		case 2:
			background = Instantiate (bg[1]);
			newTargetFruit = Instantiate (fruitthingHUD[1]);
			break;
			
		case 3:
			background = Instantiate (bg[2]);
			newTargetFruit = Instantiate (fruitthingHUD[2]);
			// The anchor is scaled per axis; for example with ratioX = 0.5 and ratioY = 0.8 the
			// fruit is placed at (-425, -360, 0).
			float posX = -850*GameControl.control.ratioX;
			float posY = -450*GameControl.control.ratioY;
			// This places the clone made above; the source entry in the array keeps its own
			// position and scale.
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			// x and y scale follow the same ratios as the position, so ratios of 0.5 and 0.8 give
			// a scale of (0.5, 0.8, 0); z is set to 0, not 1.
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 4:
			background = Instantiate (bg[3]);
			newTargetFruit = Instantiate (fruitthingHUD[3]);
			// posX and posY were declared in case 3 and are reused here, since every case shares
			// one switch scope.
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 5:
			background = Instantiate (bg[4]);
			newTargetFruit = Instantiate (fruitthingHUD[4]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 6:
			// With five backgrounds, level 6 gives (6 - 1) % 5 = 0 and wraps back to bg[0], while
			// the fruit index keeps going to 5.
			background = Instantiate (bg[0]);
			newTargetFruit = Instantiate (fruitthingHUD[5]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 7:
			background = Instantiate (bg[1]);
			newTargetFruit = Instantiate (fruitthingHUD[6]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 8:
			background = Instantiate (bg[2]);
			newTargetFruit = Instantiate (fruitthingHUD[7]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 9:
			background = Instantiate (bg[3]);
			newTargetFruit = Instantiate (fruitthingHUD[8]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 10:
			background = Instantiate (bg[4]);
			newTargetFruit = Instantiate (fruitthingHUD[9]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 11:
			// Level 11 gives background (11 - 1) % 5 = 0 and fruit (11 - 1) % 14 = 10, so the two
			// cycles have drifted apart.
			background = Instantiate (bg[0]);
			newTargetFruit = Instantiate (fruitthingHUD[10]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 12:
			background = Instantiate (bg[1]);
			newTargetFruit = Instantiate (fruitthingHUD[11]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 13:
			background = Instantiate (bg[2]);
			newTargetFruit = Instantiate (fruitthingHUD[12]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 14:
			background = Instantiate (bg[3]);
			newTargetFruit = Instantiate (fruitthingHUD[13]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 15:
			background = Instantiate (bg[4]);
			// The fruit cycle has 14 entries, so level 15 gives (15 - 1) % 14 = 0 and wraps back
			// to fruitthingHUD[0], paired with bg[4] this time.
			newTargetFruit = Instantiate (fruitthingHUD[0]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 16:
			background = Instantiate (bg[0]);
			newTargetFruit = Instantiate (fruitthingHUD[1]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 17:
			background = Instantiate (bg[1]);
			newTargetFruit = Instantiate (fruitthingHUD[2]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 18:
			background = Instantiate (bg[2]);
			newTargetFruit = Instantiate (fruitthingHUD[3]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 19:
			background = Instantiate (bg[3]);
			newTargetFruit = Instantiate (fruitthingHUD[4]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 20:
			background = Instantiate (bg[4]);
			newTargetFruit = Instantiate (fruitthingHUD[5]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 21:
			// Level 21 gives background 0 and fruit 6, following the same two formulas.
			background = Instantiate (bg[0]);
			newTargetFruit = Instantiate (fruitthingHUD[6]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 22:
			background = Instantiate (bg[1]);
			newTargetFruit = Instantiate (fruitthingHUD[7]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 23:
			background = Instantiate (bg[2]);
			newTargetFruit = Instantiate (fruitthingHUD[8]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 24:
			background = Instantiate (bg[3]);
			newTargetFruit = Instantiate (fruitthingHUD[9]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 25:
			background = Instantiate (bg[4]);
			newTargetFruit = Instantiate (fruitthingHUD[10]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 26:
			background = Instantiate (bg[0]);
			newTargetFruit = Instantiate (fruitthingHUD[11]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 27:
			background = Instantiate (bg[1]);
			newTargetFruit = Instantiate (fruitthingHUD[12]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 28:
			background = Instantiate (bg[2]);
			newTargetFruit = Instantiate (fruitthingHUD[13]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 29:
			background = Instantiate (bg[3]);
			// Second wrap of the fruit cycle: level 29 gives fruit index 28 % 14 = 0 and
			// background index 28 % 5 = 3.
			newTargetFruit = Instantiate (fruitthingHUD[0]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 30:
			background = Instantiate (bg[4]);
			newTargetFruit = Instantiate (fruitthingHUD[1]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 31:
			background = Instantiate (bg[0]);
			newTargetFruit = Instantiate (fruitthingHUD[2]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 32:
			background = Instantiate (bg[1]);
			newTargetFruit = Instantiate (fruitthingHUD[3]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 33:
			background = Instantiate (bg[2]);
			newTargetFruit = Instantiate (fruitthingHUD[4]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 34:
			background = Instantiate (bg[3]);
			newTargetFruit = Instantiate (fruitthingHUD[5]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 35:
			background = Instantiate (bg[4]);
			newTargetFruit = Instantiate (fruitthingHUD[6]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 36:
			background = Instantiate (bg[0]);
			newTargetFruit = Instantiate (fruitthingHUD[7]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 37:
			background = Instantiate (bg[1]);
			newTargetFruit = Instantiate (fruitthingHUD[8]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 38:
			background = Instantiate (bg[2]);
			newTargetFruit = Instantiate (fruitthingHUD[9]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 39:
			background = Instantiate (bg[3]);
			newTargetFruit = Instantiate (fruitthingHUD[10]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 40:
			background = Instantiate (bg[4]);
			newTargetFruit = Instantiate (fruitthingHUD[11]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 41:
			// Level 41 gives background 40 % 5 = 0 and fruit 40 % 14 = 12.
			background = Instantiate (bg[0]);
			newTargetFruit = Instantiate (fruitthingHUD[12]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 42:
			background = Instantiate (bg[1]);
			newTargetFruit = Instantiate (fruitthingHUD[13]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 43:
			background = Instantiate (bg[2]);
			// Third wrap of the fruit cycle: level 43 gives fruit index 42 % 14 = 0 and background
			// index 42 % 5 = 2.
			newTargetFruit = Instantiate (fruitthingHUD[0]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 44:
			background = Instantiate (bg[3]);
			newTargetFruit = Instantiate (fruitthingHUD[1]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 45:
			background = Instantiate (bg[4]);
			newTargetFruit = Instantiate (fruitthingHUD[2]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 46:
			background = Instantiate (bg[0]);
			newTargetFruit = Instantiate (fruitthingHUD[3]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 47:
			background = Instantiate (bg[1]);
			newTargetFruit = Instantiate (fruitthingHUD[4]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 48:
			background = Instantiate (bg[2]);
			newTargetFruit = Instantiate (fruitthingHUD[5]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 49:
			background = Instantiate (bg[3]);
			newTargetFruit = Instantiate (fruitthingHUD[6]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		case 50:
			// Level 50 is the highest level handled here: background 49 % 5 = 4 and fruit 49 % 14
			// = 7.
			background = Instantiate (bg[4]);
			newTargetFruit = Instantiate (fruitthingHUD[7]);
			posX = -850*GameControl.control.ratioX;
			posY = -450*GameControl.control.ratioY;
			newTargetFruit.transform.position = new Vector3(posX,posY,0);
			newTargetFruit.transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
			break;
			
		default:
			// Any level outside 1 to 50 only logs this message; the old clones were already
			// destroyed above, so no background or fruit is shown, and both fields still point to
			// the destroyed objects.
			print ("Incorrect intelligence level.");
			break;
		}
	}
}
