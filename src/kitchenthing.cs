/*
 * Runs one falling kitchen item that drops from a random spot above the screen and reacts when the
 * player touches it. Start and testp both place it at a random x within the half-width and a y
 * between one and three half-heights. Update lowers it each frame and calls testp once it drops
 * below the bottom edge. OnTriggerEnter2D, gated by GameControl.control.bgo, either scores a stomp
 * or, while GameControl.control.enable is true, throws the item along a level-specific LeanTween
 * bezier path and then spends a helmet, spends an umbrella, or ends the game. The shared enable
 * flag ties these together: a stomp clears it and Update sets it again whenever checkgrounded is
 * true. Score, level, helmet and umbrella counts are read from ZPlayerPrefs and saved after each
 * change.
 */
using UnityEngine;
using System;

/// <summary>
/// Needs a SpriteRenderer with a sprite for the stomp test and an AudioSource for the hit clip,
/// both fetched with GetComponent at runtime. OnTriggerEnter2D only fires if this object or the
/// player has a trigger 2D collider.
/// </summary>
public class kitchenthing : MonoBehaviour
{
    /// <summary>
    /// Filled once in Start from this object's own AudioSource. The helmet and umbrella branches
    /// call PlayOneShot on it, so without that component those calls throw.
    /// </summary>
    private AudioSource audioSource;
    /// <summary>
    /// Template cloned at the player's position when a helmet absorbs a hit. The clone is
    /// remembered in Objectpskitchenthing so that testp can remove it.
    /// </summary>
    public GameObject pskitchenthing;
    /// <summary>
    /// Template cloned at the player's position on a stomp. The clone is remembered in
    /// Objectpsjump.
    /// </summary>
    public GameObject psjump;
    /// <summary>
    /// Holds only the most recent pskitchenthing clone; a later helmet hit overwrites the
    /// reference. testp destroys whatever it still points at when the item respawns.
    /// </summary>
    private GameObject Objectpskitchenthing;
    /// <summary>
    /// Most recent psjump clone, overwritten by each stomp and destroyed by testp on respawn.
    /// </summary>
    private GameObject Objectpsjump;
    /// <summary>
    /// Rebuilt on every hit from the item's position at that moment plus three scaled points. Only
    /// its pts array is passed to LeanTween.move.
    /// </summary>
    private LTBezierPath ltPath;
    /// <summary>
    /// Scratch copy of the stored score. Each scoring branch rereads it from ZPlayerPrefs before
    /// adding to it, so nothing depends on its previous value.
    /// </summary>
    private int scorex;
    /// <summary>
    /// Scratch copy of the stored level, reread before each use; one scoring contact adds this
    /// number to the score.
    /// </summary>
    private int mylevel;

    // Initializers
    void Start()
    {

        // Randomize the position
        int randx = UnityEngine.Random.Range(-NewBehaviourScript.fixwidthhalf, NewBehaviourScript.fixwidthhalf);

        // Random.Range with ints excludes its upper bound, so x runs from -fixwidthhalf to
        // fixwidthhalf - 1 and y from fixheighthalf to 3*fixheighthalf - 1. With fixheighthalf
        // 640, y lands between 640 and 1919, a band one screen height tall above the top edge when
        // the origin is the screen centre.
        int randy = UnityEngine.Random.Range(NewBehaviourScript.fixheighthalf, NewBehaviourScript.fixheighthalf * 3);

        // z is written as 0 here, in Update and in testp, and the bezier points also carry z 0.
        transform.position = new Vector3(randx, randy, 0);
        // Set the size

        transform.localScale = new Vector3(1f * GameControl.control.ratioX, 1f * GameControl.control.ratioY, 0);

        // Get access to the audio source if there is one.
        audioSource = GetComponent<AudioSource>();

    }

    // Update is called once per frame
    void Update()
    {
         
        // Falls at a constant 120 units per second scaled by ratioX and frame time. At ratioX 1
        // and a 0.02 second frame, that is 2.4 units per frame. Only y is changed here, so a
        // LeanTween tween that drives only x (the fling) runs together with this fall.
        transform.position = new Vector3(transform.position.x, transform.position.y - 120.0f * GameControl.control.ratioX * Time.deltaTime, 0);
        // Below the bottom edge the item is recycled in place by testp rather than destroyed, so
        // the same object falls again from the top.
        if (transform.position.y < -NewBehaviourScript.fixheighthalf && this.gameObject != null)
        {
            // testp also removes any effect clones left from this item's last contact.
            testp();
        }
        // Runs every frame on each instance. Whenever the player counts as grounded, enable is
        // switched back on. This closes the window a stomp opened and re-arms the hit block of
        // OnTriggerEnter2D.
        if (GameControl.control.checkgrounded == true)
        {
            // Set on every grounded frame, not only on landing; it stays true until the next stomp
            // clears it.
            GameControl.control.enable = true;
        }
    }
    
    /// <summary>
    /// Handles a contact with the player. Up to three steps run in order: a stomp scores and flings
    /// the item away; an airborne repeat contact after a stomp scores again; then, only if enable
    /// is still true, a hit throws the item and costs a helmet, an umbrella, or the game. Both
    /// scoring branches leave enable false, so a single contact never both scores and hurts.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        // bgo gates all contact handling; while it is false the item passes the player with no
        // effect.
        if (GameControl.control.bgo == true)
        {
            // Plain string tag comparison; any collider without the Player tag is ignored.
            if (other.gameObject.tag == "Player")
            
            {
                // Stomp test. It compares the player's lower edge with this item's upper edge,
                // using 80% of each half-height so that a glancing side contact does not count.
                // For example, a player at y 100 with a sprite 50 tall gives playerBottom = 100 -
                // 25*0.8 = 80, and an item at y 50 with a sprite 40 tall gives itemTop = 50 +
                // 20*0.8 = 66. Since 80 > 66, this is a stomp.
                double playerBottom = other.gameObject.transform.position.y - (other.gameObject.GetComponent<SpriteRenderer>().sprite.bounds.size.y / 2) * 0.8;                
                // Both half-heights come from Sprite.bounds, which is in the sprite's local units
                // and leaves out transform scale. The 0.8 factor therefore applies to unscaled
                // sprite sizes. Both objects need a SpriteRenderer holding a sprite.
                double itemTop = transform.position.y + (this.GetComponent<SpriteRenderer>().sprite.bounds.size.y / 2)* 0.8;
                // Strict comparison: edges that are exactly level count as a non-stomp contact.
                if (playerBottom>itemTop)
                {
                   
                
                    // Clearing enable here makes the hit block below skip this same contact. Later
                    // contacts take the airborne branch until Update sees the player grounded
                    // again.
                    GameControl.control.enable = false;
                    // Tweens only x, to 8500 times ratioX over 2 seconds, while Update keeps
                    // lowering y, so the item leaves sideways as it falls. At ratioX 0.5 the
                    // target x is 4250.
                    LeanTween.moveX(this.gameObject, 8500f * GameControl.control.ratioX, 2f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(finish).setId(1);

                    // Impulse along +y only on the player's Rigidbody2D; AddForce without a mode
                    // argument uses ForceMode2D.Force.
                    other.gameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(0, 70000));
                    // The jump effect is cloned where the player is at the moment of the stomp and
                    // kept so testp can destroy it.
                    Objectpsjump = Instantiate(psjump, other.gameObject.transform.position, Quaternion.identity);
                    // Spins the player to 1440 degrees, four full turns, in half a second with an
                    // elastic ease-in.
                    LeanTween.rotate(other.gameObject, new Vector3(0, 0, 1440), 0.5f).setEase(LeanTweenType.easeInElastic).setOnComplete(LRotate).setId(1);

                    // The same spring sound plays in the airborne repeat branch, so both scoring
                    // outcomes sound alike.
                    SoundManager.Instance.spring.Play();
                    // Score and level are reread from ZPlayerPrefs on every contact, so values
                    // changed elsewhere are picked up.
                    scorex = ZPlayerPrefs.GetInt("score");
                    mylevel = ZPlayerPrefs.GetInt("level");
                    // A stomp is worth the current level number: a score of 40 at level 3 becomes
                    // 43. If the level reads 0, the stomp adds nothing.
                    scorex += mylevel;
                    ZPlayerPrefs.SetInt("score", scorex);
                    // Every SetInt in this method is followed by Save before anything else reads
                    // the value.
                    ZPlayerPrefs.Save();

                    // Called only after the new score has been stored, here and in the airborne
                    // branch.
                    GameControl.control.ShowScore();
                }

                // A later contact while the player is still airborne after a stomp, with enable
                // false, scores the level once more and throws this item away too.
                else if (GameControl.control.checkgrounded == false && GameControl.control.enable == false)
                {
                    // Unlike a stomp, this branch gives no bounce, spin or particle effect. It
                    // plays the sound, scores and flings the item.
                    SoundManager.Instance.spring.Play();
                    scorex = ZPlayerPrefs.GetInt("score");
                    mylevel = ZPlayerPrefs.GetInt("level");
                    // Same reward as a stomp: at level 5 each such contact adds 5.
                    scorex += mylevel;

                    ZPlayerPrefs.SetInt("score", scorex);
                    ZPlayerPrefs.Save();

                    // Same sideways fling as a stomp. enable is already false, so the hit block
                    // below is skipped.
                    LeanTween.moveX(this.gameObject, 8500f * GameControl.control.ratioX, 2f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(finish).setId(1);
                    GameControl.control.ShowScore();
                }
                
                // Reached for a non-stomp contact while enable is still true. Examples are a side
                // or underside touch while the player is grounded, or one while airborne before
                // any stomp cleared enable. A non-stomp contact while grounded with enable false
                // matches neither branch and does nothing.
                if (GameControl.control.enable == true)
                {
                    #region Simple Move Test

                    // The stored level picks one of fifty hand-written throws. Each is a
                    // four-point bezier that starts at the item's current position, with the other
                    // three points scaled by ratioX and ratioY, plus an ease, a duration and an
                    // optional spin. Many levels repeat the same throw as separate copies, so
                    // editing one case leaves the others unchanged. The sound, protection and
                    // game-over steps after the switch are the same for every level.
                    switch (ZPlayerPrefs.GetInt("level"))
                    {

                        #region case1
                        // Level 1: no spin. The item arcs through the repeated control point
                        // (-1000, 500) toward (-400, -500) in 1.35 seconds with easeInOutQuad.
                        // Levels 2, 14, 16, 26, 38 and 49 use the same points and ease and differ
                        // only in duration.
                        case 1:
                            {
                                #region Path Test
                                // Create a LTBezierPath

                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-1000f * GameControl.control.ratioX, 500f* GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f),new Vector3(-400f * GameControl.control.ratioX, -500f * GameControl.control.ratioY, 0f) });
                                // Points are scaled before the tween: at ratioX 0.5 and ratioY
                                // 0.5, the last point (-400, -500) becomes (-200, -250). At the
                                // end, CheckTileBeneath eases the rotation back to zero over 2.5
                                // seconds.
                                LeanTween.move(this.gameObject, ltPath.pts, 1.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case2
                        // Level 2: level 1's path, slower at 2.5 seconds.
                        case 2:
                            {
                                #region Path Test
                                // Create a LTBezierPath

                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(-400f * GameControl.control.ratioX, -500f * GameControl.control.ratioY, 0f) });
                                // The first point is transform.position at the moment of contact,
                                // so every throw starts from wherever the item was touched.
                                LeanTween.move(this.gameObject, ltPath.pts, 2.5f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case3
                        // Level 3: spins toward 2720 degrees, about seven and a half turns, over
                        // 2.5 seconds. Meanwhile the bezier runs 2.35 seconds through (-900, 0)
                        // and (-300, 100) to (300, 1000) with easeInOutQuad. Levels 15, 27 and 39
                        // repeat this throw exactly.
                        case 3:
                            {
                                #region Path Test
                               
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                // The first control point sits to the left at (-900, 0); its y is
                                // a bare 0, so scaling does not change it.
                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900f * GameControl.control.ratioX, 0f, 0f), new Vector3(-300f * GameControl.control.ratioX, 100f * GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f) });
                                // The move ends 0.15 seconds before the 2.5-second spin, so
                                // CheckTileBeneath starts its return to zero while the spin tween
                                // is still running.
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case4
                        // Level 4: level 3 with the first control point mirrored to (900, 0) and
                        // easeInBack, which first pulls slightly backward along the path. Same
                        // spin and duration. Levels 28 and 40 are identical.
                        case 4:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                // Only the first control point differs from level 3; the second
                                // control point and the end point are the same.
                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900f * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, 100f * GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInBack).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case5
                        // Level 5: like level 4, but the second control point is (300, 100) and
                        // the ease is easeInCirc, which starts slow and finishes sharply. Repeated
                        // at levels 17, 29 and 41.
                        case 5:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900f * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 100f * GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInCirc).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case6
                        // Level 6: same spin. The path rises toward (0, 900), dips toward (-300,
                        // -400) and ends at (-1000, -100) on the left, using easeInOutQuad over
                        // 2.35 seconds. Levels 18, 30 and 42 match it exactly. Levels 8, 9 and 21
                        // reuse these points with other eases.
                        case 6:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
                                // With ratioX 1 the end point is 1000 units left of the origin,
                                // past the left half-width on a screen narrower than 2000 units.
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case7
                        // Level 7: same rise and dip as level 6, but ending on the right at (1000,
                        // -100). Levels 19, 31, 43 and 50 repeat it.
                        case 7:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case8
                        // Level 8: level 6's points with easeShake and a longer 3.35-second move.
                        // The move therefore outlasts the 2.5-second spin by 0.85 seconds before
                        // CheckTileBeneath runs.
                        case 8:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 3.35f).setEase(LeanTweenType.easeShake).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case9
                        // Level 9: level 6's points, spin and 2.35-second timing, eased with
                        // easeInOutBounce.
                        case 9:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInOutBounce).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case10
                        // Level 10: the path heads up and right through (900, 900) and (900, 0)
                        // and finishes at (-1000, 350) on the left. easeOutBounce makes it settle
                        // with bounces at the end. Levels 20, 22, 32, 33, 34, 44 and 46 use this
                        // exact throw.
                        case 10:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(900f * GameControl.control.ratioX, 0f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 350f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeOutBounce).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case11
                        // Level 11: the path goes out left through (-900, 1000) and (-1000, 0) and
                        // ends at (1000, -350) on the right, with LeanTweenType.clamp passed as
                        // the ease. Levels 13, 23, 25, 35, 37, 45 and 47 are the same.
                        case 11:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -350f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.clamp).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case12
                        // Level 12: starts a rotation toward 3720 degrees, about ten and a third
                        // turns, over 1.5 seconds. A linear 2.35-second move follows the points
                        // (-900, 500), (300, 500) and (1000, 500). This is the only throw family
                        // that ends with LRotate instead of CheckTileBeneath; both bodies rotate
                        // back to zero over 2.5 seconds. Levels 24, 36 and 48 repeat it.
                        case 12:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 3720), 1.5f);


                                // All three later points sit at y 500 scaled by ratioY, so the
                                // item sweeps sideways at one height.
                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.linear).setOnComplete(LRotate).setId(1);

                                // A second rotation starts in the same frame, toward 720 degrees
                                // over 1.5 seconds with easeInElastic. LRotate is attached both
                                // here and to the move, so it is scheduled at 1.5 and at 2.35
                                // seconds.
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 720), 1.5f).setEase(LeanTweenType.easeInElastic).setOnComplete(LRotate).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case13
                        // Level 13 repeats level 11.
                        case 13:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -350f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.clamp).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case14
                        // Level 14 repeats level 2: level 1's path at 2.5 seconds.
                        case 14:
                            {
                                #region Path Test
                                // Create a LTBezierPath

                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(-400f * GameControl.control.ratioX, -500f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.5f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case15
                        // Level 15 repeats level 3.
                        case 15:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900f * GameControl.control.ratioX, 0f, 0f), new Vector3(-300f * GameControl.control.ratioX, 100f * GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case16
                        // Level 16 repeats level 2.
                        case 16:
                            {
                                #region Path Test
                                // Create a LTBezierPath

                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(-400f * GameControl.control.ratioX, -500f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.5f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case17
                        // Level 17 repeats level 5.
                        case 17:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900f * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 100f * GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInCirc).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case18
                        // Level 18 repeats level 6.
                        case 18:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case19
                        // Level 19 repeats level 7.
                        case 19:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case20
                        // Level 20 repeats level 10.
                        case 20:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(900f * GameControl.control.ratioX, 0f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 350f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeOutBounce).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case21
                        // Level 21: level 6's points, spin and timing with easeSpring, which
                        // overshoots and settles near the end of the move.
                        case 21:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeSpring).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case22
                        // Level 22 repeats level 10.
                        case 22:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(900f * GameControl.control.ratioX, 0f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 350f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeOutBounce).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case23
                        // Level 23 repeats level 11.
                        case 23:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -350f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.clamp).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case24
                        // Level 24 repeats level 12, including the second elastic rotation and
                        // both LRotate callbacks.
                        case 24:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 3720), 1.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.linear).setOnComplete(LRotate).setId(1);

                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 720), 1.5f).setEase(LeanTweenType.easeInElastic).setOnComplete(LRotate).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case25
                        // Level 25 repeats level 11.
                        case 25:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -350f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.clamp).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case26
                        // Level 26 repeats level 1, including the short 1.35-second move.
                        case 26:
                            {
                                #region Path Test
                                // Create a LTBezierPath

                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(-400f * GameControl.control.ratioX, -500f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 1.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case27
                        // Level 27 repeats level 3.
                        case 27:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900f * GameControl.control.ratioX, 0f, 0f), new Vector3(-300f * GameControl.control.ratioX, 100f * GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case28
                        // Level 28 repeats level 4.
                        case 28:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900f * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, 100f * GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInBack).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case29
                        // Level 29 repeats level 5.
                        case 29:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900f * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0f), new Vector3(300f* GameControl.control.ratioX, 100f * GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInCirc).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case30
                        // Level 30 repeats level 6.
                        case 30:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case31
                        // Level 31 repeats level 7.
                        case 31:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case32
                        // Level 32 repeats level 10.
                        case 32:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(900f * GameControl.control.ratioX, 0f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 350f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeOutBounce).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case33
                        // Level 33 repeats level 10.
                        case 33:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900f* GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(900f * GameControl.control.ratioX, 0f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 350f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeOutBounce).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case34
                        // Level 34 repeats level 10.
                        case 34:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(900f * GameControl.control.ratioX, 0f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 350f* GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeOutBounce).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case35
                        // Level 35 repeats level 11.
                        case 35:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -350f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.clamp).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case36
                        // Level 36 repeats level 12.
                        case 36:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 3720), 1.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900f * GameControl.control.ratioX, 500f* GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.linear).setOnComplete(LRotate).setId(1);

                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 720), 1.5f).setEase(LeanTweenType.easeInElastic).setOnComplete(LRotate).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case37
                        // Level 37 repeats level 11.
                        case 37:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -350f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.clamp).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case38
                        // Level 38 repeats level 1 at 1.35 seconds.
                        case 38:
                            {
                                #region Path Test
                                // Create a LTBezierPath

                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(-400f * GameControl.control.ratioX, -500f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 1.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case39
                        // Level 39 repeats level 3.
                        case 39:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900f * GameControl.control.ratioX, 0f, 0f), new Vector3(-300f * GameControl.control.ratioX, 100f * GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case40
                        // Level 40 repeats level 4.
                        case 40:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900f * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, 100f * GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInBack).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case41
                        // Level 41 repeats level 5.
                        case 41:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900f * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 100f * GameControl.control.ratioY, 0f), new Vector3(300f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInCirc).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case42
                        // Level 42 repeats level 6.
                        case 42:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case43
                        // Level 43 repeats level 7.
                        case 43:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case44
                        // Level 44 repeats level 10.
                        case 44:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(900f * GameControl.control.ratioX, 0f* GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 350f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeOutBounce).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case45
                        // Level 45 repeats level 11.
                        case 45:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -350f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.clamp).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case46
                        // Level 46 repeats level 10.
                        case 46:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(900f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(900f * GameControl.control.ratioX, 0f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 350f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeOutBounce).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case47
                        // Level 47 repeats level 11.
                        case 47:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900f * GameControl.control.ratioX, 1000f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 0 * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -350f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.clamp).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case48
                        // Level 48 repeats level 12.
                        case 48:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 3720), 1.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-900f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(300f* GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.linear).setOnComplete(LRotate).setId(1);

                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 720), 1.5f).setEase(LeanTweenType.easeInElastic).setOnComplete(LRotate).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case49
                        // Level 49 repeats level 2.
                        case 49:
                            {
                                #region Path Test
                                // Create a LTBezierPath

                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(-1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(-1000f * GameControl.control.ratioX, 500f * GameControl.control.ratioY, 0f), new Vector3(-400f * GameControl.control.ratioX, -500f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.5f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        #region case50
                        // Level 50, the highest case, repeats level 7; any stored level above 50
                        // reaches the default branch.
                        case 50:
                            {
                                #region Path Test
                                // Create a LTBezierPath
                                LeanTween.rotate(this.gameObject, new Vector3(0, 0, 2720), 2.5f);


                                ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(0f * GameControl.control.ratioX, 900f * GameControl.control.ratioY, 0f), new Vector3(-300f * GameControl.control.ratioX, -400f * GameControl.control.ratioY, 0f), new Vector3(1000f * GameControl.control.ratioX, -100f * GameControl.control.ratioY, 0f) });
                                LeanTween.move(this.gameObject, ltPath.pts, 2.35f).setEase(LeanTweenType.easeInOutQuad).setOnComplete(CheckTileBeneath).setId(1);

                                #endregion
                                break;
                            }
                        #endregion
                        // A level outside 1 to 50 only logs a message and starts no throw tween.
                        // The sound, protection and game-over steps below still run.
                        default:
                            {
                                // print is MonoBehaviour's shorthand for Debug.Log.
                                print("Incorrect intelligence level.");
                                break;
                            }
                    }
                    #endregion
                    // Played on every hit, whichever throw ran and whether or not a protection
                    // item is left.
                    SoundManager.Instance.soundEffectAudioKitchen.Play();
                    // Both counters are read before either is checked; only the one that gets
                    // spent is written back.
                    int umbrella = ZPlayerPrefs.GetInt("umbrella");
                    int helmet = ZPlayerPrefs.GetInt("helmet");

                    // The helmet is checked first, so a player with both loses a helmet and keeps
                    // the umbrella. A count of 0 or less falls through to the umbrella check.
                    if (helmet > 0)
                    {

                        // Example: 2 helmets become 1 and are saved at once. At 1, the next hit
                        // leaves 0, and the hit after that goes to the umbrella or to game over.
                        helmet--;
                        ZPlayerPrefs.SetInt("helmet", helmet);
                        ZPlayerPrefs.Save();

                        // The bad-choice clip plays through this item's AudioSource while the
                        // shared scream source also plays, so the two sounds overlap.
                        audioSource.PlayOneShot(SoundManager.Instance.NFFchoicebad);
                        #region SFX/VFX
                        SoundManager.Instance.scream.Play();

                        // The helmet icon is looked up by tag on each hit. If no active object
                        // carries the tag, FindGameObjectWithTag returns null and the next line
                        // throws.
                        GameObject helmetIcon = GameObject.FindGameObjectWithTag("Taghelmet");
                        // hit receives this item's current position, not the player's.
                        helmetIcon.GetComponent<helmetscript>().hit(
                            transform.position);
                        // Runs after the reduced helmet count has already been saved.
                        GameControl.control.ShowHelmet();

                        #endregion
                        // Only the helmet branch spawns this effect, at the player's position; the
                        // umbrella branch plays sounds and updates its icon without it.
                        Objectpskitchenthing = Instantiate(pskitchenthing, other.gameObject.transform.position, Quaternion.identity);
                    }

                    else if (umbrella > 0)
                    {
                        // Spent only when no helmet is left, using the same read, decrement and
                        // save steps as the helmet.
                        umbrella--;
                        ZPlayerPrefs.SetInt("umbrella", umbrella);
                        ZPlayerPrefs.Save();

                        audioSource.PlayOneShot(SoundManager.Instance.NFFchoicebad);
                        #region SFX/VFX  
                        SoundManager.Instance.scream.Play();

                        // Found by tag on each hit, like the helmet icon, and handed this item's
                        // position.
                        GameObject umbrellaIcon = GameObject.FindGameObjectWithTag("Tagumbralla");
                        umbrellaIcon.GetComponent<umbrallascript>().hit(
                             transform.position);
                        // Runs after the reduced umbrella count has been saved.
                        GameControl.control.ShowUmbrella();

                        #endregion

                    }
                         
                    else
                    {
                        // No protection is left: the score goes to the leaderboard object found by
                        // tag, and then the game-over menu is shown. Neither counter changes, and
                        // the throw tween started by the switch keeps running.
                        GameObject TagGameObjectLeaderboard = GameObject.FindGameObjectWithTag("TagGameObjectLeaderboard");
                        TagGameObjectLeaderboard.GetComponent<AndroidLeaderboardScript>().OnAddScoreToLeaderBorad();

                        GameObject TagShowGameOverMenuObject = GameObject.FindGameObjectWithTag("TagShowGameOverMenuObject");
                        // Show runs only after the leaderboard call returns; if either tagged
                        // object is missing, the lookup yields null and this path throws before
                        // the menu appears.
                        TagShowGameOverMenuObject.GetComponent<ShowGameOverMenuScript>().Show();
                    }

                   

                }
           
               
         }
     
        }

    

    }

    /// <summary>
    /// Tweens this object's scale to (1, 1, 0) over one second. Unlike Start, it does not multiply
    /// by ratioX or ratioY.
    /// </summary>
    public void LScale()
    {
        LeanTween.scale(this.gameObject, new Vector3(1, 1, 0), 1.0f);

    }

    /// <summary>
    /// Tweens only the x scale to 1 over one second, leaving y and z as they are.
    /// </summary>
    public void LScaleX()
    {
        LeanTween.scaleX(this.gameObject, 1, 1.0f);

    }

    /// <summary>
    /// Eases the z rotation back to 0 over 2.5 seconds with LeanTween's default ease. It is the
    /// completion callback of the stomp spin and of the level 12, 24, 36 and 48 throws.
    /// </summary>
    public void LRotate()
    {
        LeanTween.rotate(this.gameObject, new Vector3(0, 0, 0), 2.5f);

    }

    /// <summary>
    /// Its body only rotates this item back to zero over 2.5 seconds, the same as LRotate. It is
    /// the completion callback of every throw in the switch except the level 12, 24, 36 and 48
    /// family.
    /// </summary>
    public void CheckTileBeneath()
    {
      
        LeanTween.rotate(this.gameObject, new Vector3(0, 0, 0), 2.5f);
    }
    /// <summary>
    /// Completion callback of the sideways fling in both scoring branches. The item is reset later,
    /// when Update sees it below the bottom edge and calls testp.
    /// </summary>
    public void finish()
    {
    }
    /// <summary>
    /// Recycles the item: it repeats Start's random placement, then removes the jump and kitchen
    /// effect clones if they still exist. Scale, rotation and any running LeanTween tweens are left
    /// as they are.
    /// </summary>
    public void testp()
    {
        // Same exclusive upper bounds as in Start; if the spawn band changes, update both
        // placement blocks together.
        int randx = UnityEngine.Random.Range(-NewBehaviourScript.fixwidthhalf, NewBehaviourScript.fixwidthhalf);

        int randy = UnityEngine.Random.Range(NewBehaviourScript.fixheighthalf, NewBehaviourScript.fixheighthalf * 3);

        transform.position = new Vector3(randx, randy, 0);

        // A destroyed Unity object converts to false, so a clone that is already gone is skipped.
        if (Objectpskitchenthing)
        {
            Destroy(Objectpskitchenthing);
        }

        // Same check for the jump effect from the last stomp.
        if (Objectpsjump)
        {
            Destroy(Objectpsjump);
        }
    }
}
