/*
 * Drives one falling collectible. It spawns at a random point at or above the +fixheighthalf line
 * and sinks by a screen-scaled amount each frame. When it passes below -fixheighthalf, it jumps
 * back above that line. When a collider tagged Player enters its trigger while
 * GameControl.control.bgo is true, it plays a one-shot sound, reads the stored level and runs that
 * level's case: a spin and a curved flight tween, a score gain equal to the level, and, if this
 * object's name string matches the level's target name, a decrement of the shared target count.
 * The score is kept in ZPlayerPrefs under "score" and is read, increased and saved on each hit, so
 * every instance adds to the same total. The flight tweens end by calling CheckTileBeneath or
 * LRotate, and both turn the object back to zero rotation.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Expects an AudioSource on the same GameObject and a 2D collider set up so trigger events reach
/// OnTriggerEnter2D. GameControl.control must exist before Start runs, because Start reads its
/// ratios there and the rest of the class uses it on every hit.
/// </summary>
public class fruitthing : MonoBehaviour
{
	private int ratioWidth;
	/// <summary>
	/// Cached once in Start. OnTriggerEnter2D plays the pickup sound through it, so the AudioSource
	/// component has to be present before the first hit; GetComponent gives null when it is
	/// missing.
	/// </summary>
	private AudioSource audioSource;
	/// <summary>
	/// This is the name compared against each level's target string. It is public, so it can be set
	/// in the Inspector or through MYName. The comparison is exact and case-sensitive, so "apple"
	/// never matches "Apple".
	/// </summary>
	public string strmyName;
	/// <summary>
	/// Holds the score only between the read and the write in OnTriggerEnter2D. It is reloaded from
	/// ZPlayerPrefs on every hit, so whatever value it kept from an earlier hit never affects the
	/// result.
	/// </summary>
	private int scorex;
	/// <summary>
	/// Refreshed on every trigger event, even when the hit is then ignored. It is the amount added
	/// to the score, so at level 7 each counted hit adds 7 points.
	/// </summary>
	private int mylevel;

	/// <summary>
	/// Puts the object at a random spawn point and sizes it to the screen ratios. It also caches
	/// the AudioSource that pickups play through.
	/// </summary>
	private void Start()
	{
		// The int overload of Random.Range excludes its upper bound, so x lies in [-fixwidthhalf,
		// fixwidthhalf - 1]. For example, with fixwidthhalf 540, x is one of -540..539.
		int randx = UnityEngine.Random.Range(-NewBehaviourScript.fixwidthhalf, NewBehaviourScript.fixwidthhalf);
		// y lies in [fixheighthalf, 6*fixheighthalf - 1]. With fixheighthalf 960 that is
		// 960..5759, which spreads the starting heights over five half-heights, all at or above
		// the mirror of the line Update uses as the bottom.
		int randy = UnityEngine.Random.Range(NewBehaviourScript.fixheighthalf, NewBehaviourScript.fixheighthalf * 6);
		// The integer coordinates become floats here. z is fixed at 0, as in every other position
		// this class writes.
		transform.position = new Vector3(randx, randy, 0);
		// Scale follows GameControl's per-axis ratios. With ratioX 0.5 and ratioY 0.75 the object
		// is drawn at half width and three-quarter height; the z scale is set to 0.
		this.transform.localScale = new Vector3(1 * GameControl.control.ratioX, 1 * GameControl.control.ratioY, 0f);
		// Must run before any trigger event, because OnTriggerEnter2D plays the pickup clip
		// through this reference without checking it.
		audioSource = GetComponent<AudioSource>();

	}

	/// <summary>
	/// Moves the object down every frame and sends it back above the top once it passes the bottom
	/// line.
	/// </summary>
	private void Update()
	{
		// Speed is 120 units per second scaled by ratioY, and multiplying by Time.deltaTime makes
		// it frame-rate independent. At ratioY 1 and 60 fps, each frame moves the object 2 units.
		// Nothing here checks for a running tween, so this fall keeps being applied while a pickup
		// flight is also moving the object.
		transform.position = new Vector3(transform.position.x, transform.position.y - 120 * GameControl.control.ratioY * Time.deltaTime, 0);
		// The bottom line is -fixheighthalf, the negative of the lowest spawn height used by Start
		// and testp.
		if (transform.position.y < -NewBehaviourScript.fixheighthalf)
        {
			if (this.gameObject != null)
			{
				// Reuses the same instance instead of destroying it. The object keeps its name
				// string, scale and AudioSource for the next fall.
				testp();
			}
		}
	}

	/// <summary>
	/// Handles a pickup. It reads the level, and if play is active and the other collider is tagged
	/// Player, it plays the sound and runs that level's case. No flag marks the object as
	/// collected, so each new entry of the Player collider repeats the whole sequence, score gain
	/// and target decrement included.
	/// </summary>
	private void OnTriggerEnter2D(Collider2D other)
	{
		// Read before the guard, so this runs for every collider that enters, whether or not it is
		// the player. The switch reads the same key again, and both reads agree unless "level" is
		// written in between.
		mylevel = ZPlayerPrefs.GetInt("level");
		// Both conditions must hold. bgo from GameControl decides whether pickups count at all,
		// and the tag check skips any collider other than the player. The tag comparison uses ==
		// on strings, so it is an exact match.
		if (GameControl.control.bgo && other.gameObject.tag == "Player")
		{
			// The clip comes from SoundManager.Instance. It plays before the level is examined, so
			// a level outside 1 to 50 still plays the sound even though the default branch does
			// nothing else.
			audioSource.PlayOneShot(SoundManager.Instance.NFFcoin);
			// Levels 1 to 50 each have a case. Target names repeat in a 14-level cycle: Apple,
			// Banana, Crown, Bell, Grape, Redberry, Lemon, Bananab, Coin, Orange, Blueberry, Star,
			// Strawberry, Watermelon. Level L targets entry (L-1) mod 14; for example, level 31
			// gives 30 mod 14 = 2, the third entry, Crown, which is what case 31 checks. Level 0,
			// negatives and anything above 50 go to default.
			switch (ZPlayerPrefs.GetInt("level"))
		    {
			   // Every case keeps the same order. It starts the tweens from the current position,
			   // adds the level to the stored score and saves it, lowers the target only on a name
			   // match, then refreshes the score display.
			   case 1:
                    // Spins 2720 degrees around z over 2.5 seconds, a little over seven and a half
                    // turns (2720 / 360 ≈ 7.56).
                    LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
                    // The first point is the current position, so the curve starts where the
                    // pickup happened. The other three points are plain world coordinates, not
                    // multiplied by ratioX or ratioY, so this curve keeps the same size on every
                    // screen.
                    LTBezierPath myPath1 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900, 0, 0), new Vector3(0, 500, 0), new Vector3(900, 0, 0) });
				    // The flight takes 2.35 seconds, shorter than the 2.5 second spin, so
				    // CheckTileBeneath starts turning the object back to zero while the spin still
				    // has about 0.15 seconds left. setId(1) tags the tween with id 1, the same id
				    // every move in this switch uses.
				    LeanTween.move(this.gameObject, myPath1.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				    print("Why hello there good sir! Let me teach you about Trigonometry!");
				    // The score is read back from storage rather than kept in the field, so points
				    // added by other instances since the last hit are included before this one
				    // adds its own.
				    scorex = ZPlayerPrefs.GetInt("score");
				    // For example, a stored score of 40 at level 1 becomes 41; at level 12 the
				    // same 40 would become 52.
				    scorex = scorex + mylevel;

				     // Written back and saved straight away, so the stored total is already
				     // updated when ShowScore runs below.
				     ZPlayerPrefs.SetInt("score", scorex);
					ZPlayerPrefs.Save();
				    // Only an object whose strmyName equals this level's name lowers the target.
				    // Objects with any other name still play the sound, fly and score.
				    if (strmyName == "Apple")
				   {
					      // Decrements by one with no lower bound in this code, so a target of 1
					      // hit twice by matching objects ends at -1.
					      GameControl.control.target = GameControl.control.target - 1;
					      // Called right after the change, so the target display is refreshed on
					      // each decrement.
					      GameControl.control.ShowTarget();
				   }
			  	    // Runs in every case whether or not the name matched, because the score
			  	    // changes on every counted hit.
			  	    GameControl.control.ShowScore();
			  	break;
			// Same tweens and unscaled path as case 1, plus an extra print. The target name is
			// Banana.
			case 2:
			       print("Hello and good day!");
			       LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
			       LTBezierPath myPath2 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900, 0, 0), new Vector3(0, 500, 0), new Vector3(900, 0, 0) });
				   LeanTween.move(this.gameObject, myPath2.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				   print("Why hello there good sir! Let me teach you about Trigonometry!");
				   scorex = ZPlayerPrefs.GetInt("score");
				   scorex = scorex + mylevel;

				   ZPlayerPrefs.SetInt("score", scorex);
				   ZPlayerPrefs.Save();
				    // Banana is this level's target. Cases 16, 30 and 44 check the same name.
				    if (strmyName == "Banana")
				    {
					    GameControl.control.target = GameControl.control.target - 1;
					    GameControl.control.ShowTarget();
				    }
				    GameControl.control.ShowScore();
                   break;
				// From this case on, most paths multiply their points by ratioX and ratioY, so the
				// curve stretches with the screen. For example, at ratioX 0.5 the point x of -300
				// becomes -150.
				case 3:
				    LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				    // Rises to y 900 (scaled) first, pulls toward (-300, -400), and ends at (1000,
				    // -100) scaled, to the right.
				    LTBezierPath myPath3 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
				    LeanTween.move(this.gameObject, myPath3.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				    scorex = ZPlayerPrefs.GetInt("score");
				    scorex = scorex + mylevel;

				    ZPlayerPrefs.SetInt("score", scorex);
					ZPlayerPrefs.Save();
				    // Crown is checked again in cases 17, 31 and 45.
				    if (strmyName == "Crown")
				    {
					    GameControl.control.target = GameControl.control.target - 1;
					    GameControl.control.ShowTarget();
				    }
				    GameControl.control.ShowScore();
				   break;
			    // Starts no rotate tween, so the object keeps whatever rotation it has during the
			    // flight. CheckTileBeneath then turns it back to zero at the end.
			    case 4:
			        // The second and third points are the same scaled (-1000, 500), and the curve
			        // ends at (-400, -500) scaled, below the origin.
			        LTBezierPath myPath4 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-1000 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0), new Vector3(-1000 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0), new Vector3(-400 * GameControl.control.ratioX, -500 * GameControl.control.ratioY, 0) });
					// This flight takes 2.5 seconds instead of the 2.35 used in most cases.
					LeanTween.move(this.gameObject, myPath4.pts, 2.5f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
					scorex = ZPlayerPrefs.GetInt("score");
					scorex = scorex + mylevel;

					ZPlayerPrefs.SetInt("score", scorex);
					ZPlayerPrefs.Save();
					// Bell is checked again in cases 18, 32 and 46, which repeat this case's
					// tweens.
					if (strmyName == "Bell")
					{
						GameControl.control.target = GameControl.control.target - 1;
						GameControl.control.ShowTarget();
					}
                    GameControl.control.ShowScore();
                break;
			// The Grape levels (5, 19, 33 and 47) use a different set of tweens from every other
			// case.
			case 5:
				// Spins 3720 degrees over 1.5 seconds, ten and a third turns. Two lines down, a
				// second rotate tween starts on the same object at the same moment.
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 3720), 1.5f);
				// The last three points all share y 500 scaled. The flight ends at (1000, 500)
				// scaled.
				LTBezierPath myPath5 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0), new Vector3(300 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0), new Vector3(1000 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0) });
				// Uses the linear ease type with the LRotate completion in place of
				// CheckTileBeneath. The rotation still returns to zero afterwards.
				LeanTween.move(this.gameObject, myPath5.pts, 2.35f).setEase(LeanTweenType.linear).setOnComplete(LRotate).setId(1);;
				// Both this rotate and the move above call LRotate on completion, so LRotate runs
				// twice per pickup. The first call comes at 1.5 seconds when this tween ends, the
				// second at 2.35 seconds when the move ends.
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 720), 1.5f).setEase(LeanTweenType.easeInElastic).setOnComplete(LRotate).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save(); 
				if (strmyName=="Grape")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				   break;
			// The Redberry levels use LeanTweenType.clamp as the ease for the move and
			// CheckTileBeneath on completion.
			case 6:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				// Reaches toward (-900, 1000) scaled early and finishes at (1000, -350) scaled.
				LTBezierPath myPath6 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900 * GameControl.control.ratioX, 1000 * GameControl.control.ratioY, 0), new Vector3(-1000 * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0), new Vector3(1000 * GameControl.control.ratioX, -350 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath6.pts, 2.35f).setEase(LeanTweenType.clamp).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Redberry")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// The Lemon levels use easeOutBounce for the flight.
			case 7:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				// Ends at (-1000, 350) scaled. The same four points appear in cases 9, 21, 22, 23,
				// 35, 36 and 49.
				LTBezierPath myPath7 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900 * GameControl.control.ratioX, 900 * GameControl.control.ratioY, 0), new Vector3(900 * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0), new Vector3(-1000 * GameControl.control.ratioX, 350 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath7.pts, 2.35f).setEase(LeanTweenType.easeOutBounce).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Lemon")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Level 8 uses case 3's path with the end point's x negated, so it ends at (-1000,
			// -100) scaled. It is the only case eased with easeSpring.
			case 8:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath8 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath8.pts, 2.35f).setEase(LeanTweenType.easeSpring).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				// "Bananab" is a different string from "Banana", so a Banana object never matches
				// here, and a Bananab object never matches the Banana levels.
				if (strmyName == "Bananab")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Coin at level 9 repeats case 7's path and ease; only the target name differs.
			case 9:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath9 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900 * GameControl.control.ratioX, 900 * GameControl.control.ratioY, 0), new Vector3(900 * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0), new Vector3(-1000 * GameControl.control.ratioX, 350 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath9.pts, 2.35f).setEase(LeanTweenType.easeOutBounce).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Coin")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Orange at level 10 uses exactly the same path and ease as case 3.
			case 10:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath10 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath10.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Orange")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Blueberry uses case 8's path, but with easeInOutQuad in place of easeSpring.
			case 11:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath11 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath11.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Blueberry")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// The Star levels (12, 26 and 40) use easeInCirc and end high, at (300, 1000) scaled.
			case 12:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath12 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900 * GameControl.control.ratioX, 0f * GameControl.control.ratioY, 0f), new Vector3(300 * GameControl.control.ratioX, 100 * GameControl.control.ratioY, 0f), new Vector3(300 * GameControl.control.ratioX, 1000 * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath12.pts, 2.35f).setEase(LeanTweenType.easeInCirc).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Star")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Strawberry at level 13 repeats case 11's path and ease.
			case 13:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath13 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath13.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Strawberry")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Watermelon ends at the same scaled (300, 1000) as the Star path, but first heads
			// toward (-900, 0) and uses easeInOutQuad.
			case 14:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath14 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900 * GameControl.control.ratioX, 0f  * GameControl.control.ratioY, 0f), new Vector3(-300 * GameControl.control.ratioX, 100 * GameControl.control.ratioY, 0f), new Vector3(300 * GameControl.control.ratioX, 1000 * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath14.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Watermelon")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Cases 15 to 28 check the same target names as cases 1 to 14, in the same order. This
			// one repeats case 1, unscaled path included.
			case 15:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath15 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900, 0, 0), new Vector3(0, 500, 0), new Vector3(900, 0, 0) });
				LeanTween.move(this.gameObject, myPath15.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				print("Why hello there good sir! Let me teach you about Trigonometry!");
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Apple")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Repeats case 2, including both prints and the unscaled path.
			case 16:
				print("Hello and good day!");
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath16a = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900, 0, 0), new Vector3(0, 500, 0), new Vector3(900, 0, 0) });
				LeanTween.move(this.gameObject, myPath16a.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				print("Why hello there good sir! Let me teach you about Trigonometry!");
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Banana")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Repeats case 3 with the Crown target.
			case 17:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath17 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath17.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Crown")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Bell again: no rotate tween and a 2.5 second flight, as in case 4.
			case 18:
				LTBezierPath myPath18 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-1000 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0), new Vector3(-1000 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0), new Vector3(-400 * GameControl.control.ratioX, -500 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath18.pts, 2.5f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Bell")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// The same double rotate as case 5, so LRotate again runs twice for each pickup.
			case 19:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 3720), 1.5f);
				LTBezierPath myPath19 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0), new Vector3(300 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0), new Vector3(1000 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath19.pts, 2.35f).setEase(LeanTweenType.linear).setOnComplete(LRotate).setId(1); ;
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 720), 1.5f).setEase(LeanTweenType.easeInElastic).setOnComplete(LRotate).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Grape")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Repeats case 6: clamp ease and the path ending at (1000, -350) scaled.
			case 20:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath20 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900 * GameControl.control.ratioX, 1000 * GameControl.control.ratioY, 0), new Vector3(-1000 * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0), new Vector3(1000 * GameControl.control.ratioX, -350 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath20.pts, 2.35f).setEase(LeanTweenType.clamp).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Redberry")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Cases 21, 22 and 23 share one path and one ease, the bounce path first used in case
			// 7; only their target names differ.
			case 21:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath21 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900 * GameControl.control.ratioX, 900 * GameControl.control.ratioY, 0), new Vector3(900 * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0), new Vector3(-1000 * GameControl.control.ratioX, 350 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath21.pts, 2.35f).setEase(LeanTweenType.easeOutBounce).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Lemon")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			case 22:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath22 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900 * GameControl.control.ratioX, 900 * GameControl.control.ratioY, 0), new Vector3(900 * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0), new Vector3(-1000 * GameControl.control.ratioX, 350 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath22.pts, 2.35f).setEase(LeanTweenType.easeOutBounce).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Bananab")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			case 23:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath23 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900 * GameControl.control.ratioX, 900 * GameControl.control.ratioY, 0), new Vector3(900 * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0), new Vector3(-1000 * GameControl.control.ratioX, 350 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath23.pts, 2.35f).setEase(LeanTweenType.easeOutBounce).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Coin")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Orange again, with case 3's path.
			case 24:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath24 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath24.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Orange")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Blueberry again, with case 11's path and easeInOutQuad.
			case 25:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath25 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath25.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Blueberry")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Star again, with easeInCirc.
			case 26:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath26 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900 * GameControl.control.ratioX, 0f * GameControl.control.ratioY, 0f), new Vector3(300 * GameControl.control.ratioX, 100 * GameControl.control.ratioY, 0f), new Vector3(300 * GameControl.control.ratioX, 1000 * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath26.pts, 2.35f).setEase(LeanTweenType.easeInCirc).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Star")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// This Strawberry case uses the unscaled path from case 1 and prints nothing, unlike
			// case 13, which used a scaled path.
			case 27:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath27 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900, 0, 0), new Vector3(0, 500, 0), new Vector3(900, 0, 0) });
				LeanTween.move(this.gameObject, myPath27.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Strawberry")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Watermelon again, with the path from case 14.
			case 28:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath28 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900 * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0), new Vector3(-300 * GameControl.control.ratioX, 100 * GameControl.control.ratioY, 0), new Vector3(300 * GameControl.control.ratioX, 1000 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath28.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Watermelon")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Cases 29 to 42 start the third pass through the 14 names. This one matches case 15,
			// print included.
			case 29:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath29 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900, 0, 0), new Vector3(0, 500, 0), new Vector3(900, 0, 0) });
				LeanTween.move(this.gameObject, myPath29.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				print("Why hello there good sir! Let me teach you about Trigonometry!");
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Apple")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Matches case 16: both prints, the unscaled path and the Banana target.
			case 30:
				print("Hello and good day!");
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath30a = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900, 0, 0), new Vector3(0, 500, 0), new Vector3(900, 0, 0) });
				LeanTween.move(this.gameObject, myPath30a.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				print("Why hello there good sir! Let me teach you about Trigonometry!");
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Banana")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Crown with case 3's scaled path.
			case 31:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath31 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath31.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Crown")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Bell again: no spin and a 2.5 second move.
			case 32:
				LTBezierPath myPath32 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-1000 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0), new Vector3(-1000 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0), new Vector3(-400 * GameControl.control.ratioX, -500 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath32.pts, 2.5f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Bell")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Grape again, with both rotate tweens and LRotate called twice.
			case 33:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 3720), 1.5f);
				LTBezierPath myPath33 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0), new Vector3(300 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0), new Vector3(1000 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath33.pts, 2.35f).setEase(LeanTweenType.linear).setOnComplete(LRotate).setId(1); ;
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 720), 1.5f).setEase(LeanTweenType.easeInElastic).setOnComplete(LRotate).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Grape")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Redberry again, with clamp ease.
			case 34:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath34 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900 * GameControl.control.ratioX, 1000 * GameControl.control.ratioY, 0), new Vector3(-1000 * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0), new Vector3(1000 * GameControl.control.ratioX, -350 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath34.pts, 2.35f).setEase(LeanTweenType.clamp).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Redberry")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Lemon again, with the bounce path.
			case 35:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath35 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900 * GameControl.control.ratioX, 900 * GameControl.control.ratioY, 0), new Vector3(900 * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0), new Vector3(-1000 * GameControl.control.ratioX, 350 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath35.pts, 2.35f).setEase(LeanTweenType.easeOutBounce).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Lemon")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// The Bananab paths vary by level. Case 8 uses easeSpring, cases 22 and 36 use this
			// bounce path, and case 50 uses case 3's path.
			case 36:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath36 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900 * GameControl.control.ratioX, 900 * GameControl.control.ratioY, 0), new Vector3(900 * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0), new Vector3(-1000 * GameControl.control.ratioX, 350 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath36.pts, 2.35f).setEase(LeanTweenType.easeOutBounce).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Bananab")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Coin at level 37 uses case 3's path rather than the bounce path of cases 9 and 23.
			case 37:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath37 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath37.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Coin")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Orange again, with the same path as case 10.
			case 38:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath38 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath38.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Orange")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Blueberry again, with the path ending at (-1000, -100) scaled.
			case 39:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath39 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath39.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Blueberry")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Star again, with easeInCirc and the high end point.
			case 40:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath40 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900 * GameControl.control.ratioX, 0f * GameControl.control.ratioY, 0f), new Vector3(300 * GameControl.control.ratioX, 100 * GameControl.control.ratioY, 0f), new Vector3(300 * GameControl.control.ratioX, 1000 * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath40.pts, 2.35f).setEase(LeanTweenType.easeInCirc).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Star")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Strawberry at level 41 is the only case eased with easeInBack. Its second point is
			// (900, 0) scaled, where the Watermelon path uses (-900, 0).
			case 41:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath41 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900 * GameControl.control.ratioX, 0f * GameControl.control.ratioY, 0f), new Vector3(-300 * GameControl.control.ratioX, 100 * GameControl.control.ratioY, 0f), new Vector3(300 * GameControl.control.ratioX, 1000 * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath41.pts, 2.35f).setEase(LeanTweenType.easeInBack).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Strawberry")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Watermelon again, with the same points as cases 14 and 28.
			case 42:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath42 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900 * GameControl.control.ratioX, 0f * GameControl.control.ratioY, 0f), new Vector3(-300 * GameControl.control.ratioX, 100 * GameControl.control.ratioY, 0f), new Vector3(300 * GameControl.control.ratioX, 1000 * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath42.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Watermelon")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Cases 43 to 50 start a fourth pass that stops at Bananab, the eighth name. This one
			// matches case 1.
			case 43:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath43 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900, 0, 0), new Vector3(0, 500, 0), new Vector3(900, 0, 0) });
				LeanTween.move(this.gameObject, myPath43.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				print("Why hello there good sir! Let me teach you about Trigonometry!");
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Apple")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Matches case 2, both prints included.
			case 44:
				print("Hello and good day!");
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath44 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900, 0, 0), new Vector3(0, 500, 0), new Vector3(900, 0, 0) });
				LeanTween.move(this.gameObject, myPath44.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				print("Why hello there good sir! Let me teach you about Trigonometry!");
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Banana")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Crown again, with case 3's path.
			case 45:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath45 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath45.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Crown")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Bell again: no spin and a 2.5 second flight.
			case 46:
				LTBezierPath myPath46 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-1000 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0), new Vector3(-1000 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0), new Vector3(-400 * GameControl.control.ratioX, -500 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath46.pts, 2.5f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Bell")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Grape again. The move and the second rotate each call LRotate when they finish.
			case 47:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 3720), 1.5f);
				LTBezierPath myPath47 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0), new Vector3(300 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0), new Vector3(1000 * GameControl.control.ratioX, 500 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath47.pts, 2.35f).setEase(LeanTweenType.linear).setOnComplete(LRotate).setId(1);;
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 720), 1.5f).setEase(LeanTweenType.easeInElastic).setOnComplete(LRotate).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Grape")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Redberry again, with clamp ease.
			case 48:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath48 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900 * GameControl.control.ratioX, 1000 * GameControl.control.ratioY, 0), new Vector3(-1000 * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0), new Vector3(1000 * GameControl.control.ratioX, -350 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath48.pts, 2.35f).setEase(LeanTweenType.clamp).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Redberry")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Lemon again, with the bounce path.
			case 49:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath49 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900 * GameControl.control.ratioX, 900 * GameControl.control.ratioY, 0), new Vector3(900 * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0), new Vector3(-1000 * GameControl.control.ratioX, 350 * GameControl.control.ratioY, 0) });
				LeanTween.move(this.gameObject, myPath49.pts, 2.35f).setEase(LeanTweenType.easeOutBounce).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				if (strmyName == "Lemon")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// The last level with a case; any higher level goes to default.
			case 50:
				LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720f), 2.5f);
				LTBezierPath myPath50 = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
				LeanTween.move(this.gameObject, myPath50.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);
				scorex = ZPlayerPrefs.GetInt("score");
				scorex = scorex + mylevel;

				ZPlayerPrefs.SetInt("score", scorex);
				ZPlayerPrefs.Save();
				// Bananab at level 50 uses case 3's path with easeInOutQuad.
				if (strmyName == "Bananab")
				{
					GameControl.control.target = GameControl.control.target - 1;
					GameControl.control.ShowTarget();
				}
				GameControl.control.ShowScore();
				break;
			// Runs for any level outside 1 to 50. By this point the sound has already played, but
			// no tween starts, the score is not changed and nothing is saved.
			default:
				print("Incorrect intelligence level.");
				break;
		}

		}
	}

	/// <summary>
	/// Lets other code set the name compared in OnTriggerEnter2D. It has to be set before the hit
	/// for that hit to count toward the target.
	/// </summary>
	public void MYName(string nm)
	{
		strmyName = nm;
	}

	/// <summary>
	/// The completion callback for most flight tweens. It only starts a 2.5 second rotation back to
	/// zero around z and checks nothing else.
	/// </summary>
	public void CheckTileBeneath()
	{
		LeanTween.rotate(this.gameObject, new Vector3(0, 0, 0f), 2.5f);
	}

	/// <summary>
	/// Has the same effect as CheckTileBeneath. It is the completion callback in the Grape cases,
	/// where both the move and the second rotate tween call it.
	/// </summary>
	public void LRotate()
	{
		LeanTween.rotate(this.gameObject, new Vector3(0, 0, 0f), 2.5f);
    }

    /// <summary>
    /// The respawn Update calls once the object passes the bottom line. Unlike Start, it leaves the
    /// scale as it is and uses a lower ceiling for y.
    /// </summary>
    public void testp()
    {
		// Same x range as Start: the int Range overload excludes the upper bound, so x lies in
		// [-fixwidthhalf, fixwidthhalf - 1].
		int randx = UnityEngine.Random.Range(-NewBehaviourScript.fixwidthhalf, NewBehaviourScript.fixwidthhalf);
		// y lies in [fixheighthalf, 3*fixheighthalf - 1]. With 960 that is 960..2879, compared
		// with 960..5759 in Start, so a recycled object reappears closer to the +fixheighthalf
		// line than a fresh spawn can.
		int randy = UnityEngine.Random.Range(NewBehaviourScript.fixheighthalf, NewBehaviourScript.fixheighthalf *3);
		transform.position = new Vector3(randx, randy, 0);
	}

}
