/// <summary>
/// Drives a 2D character from touch and keyboard input. Update checks ground contact with a
/// linecast and publishes it to GameControl.control.checkgrounded. It then turns input into a
/// horizontal drive value h, a jump request and an animation. FixedUpdate applies h and the jump as
/// Rigidbody2D forces, caps horizontal speed at maxSpeed, and flips the sprite toward h. It also
/// clamps the position to bounds built from screen pixel sizes. The jump flag passes between the
/// two methods: Update sets it only while grounded, and FixedUpdate uses it once and clears it.
/// </summary>
public class PlayerControl : UnityEngine.MonoBehaviour {
	
    //control the monkey in game 
	public static PlayerControl Pcontrol;
	[UnityEngine.HideInInspector]
	public bool facingRight = true;			
	[UnityEngine.HideInInspector]
	public bool jump = false;
	/// <summary>
	/// Start multiplies this by ratiomove, which it sets to 1.0, so the force stays 30000 unless
	/// that factor changes.
	/// </summary>
	private float moveForce = 30000f;			
	public float maxSpeed = 5f;				
	private float jumpForce = 40000f;	

	public UnityEngine.AudioClip[] jumpClips;			
	public UnityEngine.AudioClip[] taunts;				
	public float tauntProbability = 50f;				
	public float tauntDelay = 1f;						
	private int tauntIndex;								

	private UnityEngine.Transform groundCheck;
     float touchPositionX;
     float touchPositionY;
     float h ;
    private bool ontheair = false;
    private bool bwalk = false;
    private bool brun = false;
    private bool moveright = false;
    private bool moveleft = false;
    private bool jumpright = false;
    private bool jumpleft = false;
    public bool grounded = false;
    private UnityEngine.Animator anim;
    // Game object for animation of monkey
	UnityEngine.GameObject idleObject;
    // Game object spatula of idle(standing) animation.
    UnityEngine.GameObject panObject;
	UnityEngine.Animation idleAnimation;
    float ratiojumpforce;
    float ratiomove;
    float x_min;
    float y_min;
    float x_max;
    float y_max;
	void Awake()
	{

        // Both Find calls return null when nothing matches. A missing groundCheck child breaks the
        // linecast in Update, and a missing idle1 object throws at the GetComponent lookup below.
        groundCheck = transform.Find("groundCheck");
        anim = gameObject.GetComponent<UnityEngine.Animator>(); // get animator component

        idleObject = UnityEngine.GameObject.Find("idle1");
        panObject = UnityEngine.GameObject.Find("pan1");
        idleAnimation = idleObject.GetComponent<UnityEngine.Animation>();
	}

    // Use this for initialization
    void Start()
    {
        transform.localScale = new UnityEngine.Vector3(1f*GameControl.control.ratioX, 1f * GameControl.control.ratioY, 0f);
        ratiomove = 1.0f;
        ratiojumpforce = 1.0f;

        moveForce = ratiomove * moveForce;
        jumpForce = ratiojumpforce * jumpForce;
        grounded = false;
        GameControl.control.checkgrounded = grounded;

    }

    // Update is called once per frame
	void Update()
	{
        // Grounded is true only if a collider on the Ground layer lies on the segment from the
        // body to the groundCheck child. The shift turns the layer index into a bit mask.
        grounded = UnityEngine.Physics2D.Linecast(transform.position, groundCheck.position, 1 << UnityEngine.LayerMask.NameToLayer("Ground"));
        GameControl.control.checkgrounded = grounded; 
		// Each new touch picks a screen quadrant by its pixel position against half the width and
		// height. The lower half walks, the upper half jumps, the right side gives positive h and
		// the left negative. For example, on a 1920 by 1080 screen a touch at (1500, 300) walks
		// right with h 1.0. A point exactly on a centre line matches no quadrant.
		foreach (var touch in UnityEngine.Input.touches) {
			if (touch.phase == UnityEngine.TouchPhase.Began ) {
                touchPositionX = touch.position.x;
				touchPositionY = touch.position.y;

                if (UnityEngine.Screen.width / 2 < touchPositionX && UnityEngine.Screen.height / 2 > touchPositionY)
                {
                    h = 1.0f * ratiomove;
                    if (!ontheair && grounded)
                    {
                        anim.Play("MonkeyWalkAnimation");
                        bwalk = true;
                        brun = true;
                        moveright = true;
                    }
                }
                if (UnityEngine.Screen.width / 2 > touchPositionX && UnityEngine.Screen.height / 2 > touchPositionY)
                {
                    h = -1.0f * ratiomove;
                    if (!ontheair && grounded)
                    {
                        anim.Play("MonkeyWalkAnimation");
                        bwalk = true;
                        brun = true;
                        moveleft = true;
                    }
                }
                if (UnityEngine.Screen.width / 2 < touch.position.x)
                {
                    if (UnityEngine.Screen.height / 2 < touch.position.y)
                    {
                        // The jump animation plays even in the air, but the jump request is set
                        // only when grounded; h 0.5 gives drift.
                        anim.Play("MonkeyJumpAnimation");
                        if (grounded)
                        {
                            jump = true;
                            ontheair = true;
                            jumpright = true;
                        }
                        h = 0.5f * ratiomove;
                    }
                }

                if (UnityEngine.Screen.width / 2 > touch.position.x)
                {
                    if (UnityEngine.Screen.height / 2 < touch.position.y)
                    {
                        anim.Play("MonkeyJumpAnimation");
                        if (grounded)
                        {
                            jump = true;
                            ontheair = true;
                            jumpleft = true;
                        }
                        h = -0.5f * ratiomove;
                    }
                }
			}
			// Lifting a finger clears the walk flags, which stops the blocks below from re-driving
			// h.
			if (touch.phase == UnityEngine.TouchPhase.Ended ) {
                bwalk = false;
                brun = false;

                moveright = false;
                moveleft = false;
			}
		}//从屏幕获取触点坐标

        // Space and Z behave the same: a jump request with leftward drift h -0.5.
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.Space))
        {
            anim.Play("MonkeyJumpAnimation");
            if (grounded)
            {
                jump = true;
                ontheair = true;
                jumpleft = true;
            }
            h = -0.5f * ratiomove;
        }
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.Z))
        {
            anim.Play("MonkeyJumpAnimation");
            if (grounded)
            {
                jump = true;
                ontheair = true;
                jumpleft = true;
            }
            h = -0.5f * ratiomove;
        }

        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.X))
        {
            h = 1.0f * ratiomove;

            if (!ontheair && grounded)
            {
                anim.Play("MonkeyWalkAnimation");
                bwalk = true;
                brun = true;
                moveright = true;
            }
        }
        // The arrows set h to 10 or -10. On the ground they also set the walk flags, and the block
        // below resets h to 1 or -1 in the same frame, so 10 reaches FixedUpdate only when not
        // grounded. Flags set by keys clear only when a touch ends.
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftArrow))
        {
            h = -10.0f * ratiomove;
            if (!ontheair && grounded)
            {
                anim.Play("MonkeyWalkAnimation");
                bwalk = true;
                brun = true;
                moveleft = true;
            }
        }
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightArrow))
        {
            h = 10.0f * ratiomove;
            if (!ontheair && grounded)
            {
                anim.Play("MonkeyWalkAnimation");
                bwalk = true;
                brun = true;
                moveright = true;
            }
        }
        // A touch's Began phase occurs once, so these blocks keep the walk going each frame while
        // the flags stay set and the body is grounded.
        if (bwalk && brun && moveright && !ontheair && grounded)
        {
            anim.Play("MonkeyWalkAnimation");
            bwalk = true;
            brun = true;
            moveright = true;
            h = 1.0f * ratiomove;
        }
        if (bwalk && brun && moveleft && !ontheair && grounded)
        {
            anim.Play("MonkeyWalkAnimation");
            bwalk = true;
            brun = true;
            moveleft = true;
            h = -1.0f * ratiomove;
        }

        // On the ground, this stops horizontal drive when no walk is active and no jump is waiting
        // for FixedUpdate.
        if (!bwalk && !jump && grounded)
        {
            h = 0.0f;
        }
        // Landing clears the airborne and jump-direction flags so a new jump can start; idle plays
        // unless a walk or a jump started this frame.
        if (grounded)
        {
            ontheair = false;
            jumpleft = false;
            jumpright = false;
            if (!bwalk && !jump)
            {
                anim.Play("MidleAnimation");
            }
        }
	}

    void CheckTileBeneath()
    {
    }

	void FixedUpdate ()
	{
		// Force is added unless the body already moves toward h fast enough. With h 1 and velocity
		// 4, the product 4 is under 5, so force is added. With h 10, any velocity of 0.5 or more
		// stops it.
		if(h * GetComponent<UnityEngine.Rigidbody2D>().velocity.x < maxSpeed)
			GetComponent<UnityEngine.Rigidbody2D>().AddForce(UnityEngine.Vector2.right * h * moveForce);

		// Clamps horizontal speed to maxSpeed, keeping its sign and the vertical velocity.
		if(UnityEngine.Mathf.Abs(GetComponent<UnityEngine.Rigidbody2D>().velocity.x) > maxSpeed)
            GetComponent<UnityEngine.Rigidbody2D>().velocity = new UnityEngine.Vector2(UnityEngine.Mathf.Sign(GetComponent<UnityEngine.Rigidbody2D>().velocity.x) * maxSpeed, GetComponent<UnityEngine.Rigidbody2D>().velocity.y);

		if(h > 0 && !facingRight)
			Flip();
		else if(h < 0 && facingRight)
			Flip();
		// The force acts for this physics step only; clearing jump makes each request push once.
		if(jump)
		{
            GetComponent<UnityEngine.Rigidbody2D>().AddForce(new UnityEngine.Vector2(0.0f, jumpForce));
			jump=false;
		}

        //screen 
        float x = transform.position.x;
        float y = transform.position.y;
        // Example: on a 1920-wide screen with a 100-pixel sprite, x stays within -910 to 910; y
        // runs from minus half the height to twice the height.
        x_max = UnityEngine.Screen.width / 2 - GetComponent<UnityEngine.SpriteRenderer>().sprite.rect.width / 2;
        x_min = -UnityEngine.Screen.width / 2 + GetComponent<UnityEngine.SpriteRenderer>().sprite.rect.width / 2;
        y_max = UnityEngine.Screen.height*2;
        y_min = -UnityEngine.Screen.height / 2;
        float newX = UnityEngine.Mathf.Clamp(x, x_min, x_max);
        float newY = UnityEngine.Mathf.Clamp(y, y_min, y_max);
        transform.position = new UnityEngine.Vector2(newX, newY);

	}//角色移动
    void OnTriggerEnter2D(UnityEngine.Collider2D other)
    {
        if (other.gameObject.tag == "Tagkitchen")
        {
        }
        if (other.gameObject.tag == "Tagtool")
        {
        }
    }

    /// <summary>
    /// Must be run with StartCoroutine. It hides the renderer for 1.2 seconds of scaled time, so it
    /// stays hidden while timeScale is zero.
    /// </summary>
    public System.Collections.IEnumerator Blink()
    {
        gameObject.GetComponent<UnityEngine.Renderer>().enabled = false;
        yield return new UnityEngine.WaitForSeconds(1.2f);
        gameObject.GetComponent<UnityEngine.Renderer>().enabled = true;

    }
    public void LRotate()
    {
        LeanTween.rotate(this.gameObject, new UnityEngine.Vector3(0,0, 0), 1.0f);
    }
    /// <summary>
    /// Negating the x scale mirrors the sprite and keeps the ratioX size set in Start.
    /// </summary>
    void Flip ()
	{
		facingRight = !facingRight;
		UnityEngine.Vector3 theScale = transform.localScale;
		theScale.x *= -1;
		transform.localScale = theScale;
	}
}
