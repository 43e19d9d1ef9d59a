/*
 * Moves a sprite character by writing its transform directly. Start scales forces to the screen
 * against a 1920 by 1080 layout, and touches in Update set move and jump flags by screen quadrant.
 * Both Update and FixedUpdate turn those flags into velocity changes, ground checks and Animator
 * bool parameters, and only FixedUpdate applies gravity and vertical motion. movetoright adds the
 * forward step and moves the sprite right up to the screen edge, and OnGUI adds two buttons that
 * call it or set the jump parameter.
 */
using UnityEngine;

public class Monkey : MonoBehaviour {

	private Vector2 touchStart,touchEnd,touchDelta;

	private bool isTouching;
	private float RatioXwidth;
	private float RatioYheight;
	private bool isMoveright;
	private bool isMoveleft ;
	private bool isJumpright ;
	private bool isJumpleft ;
	private bool isGrounded ;
	/// <summary>
	/// Static, so this jump flag is shared by every instance of the component.
	/// </summary>
	private static bool isJumpped ;
	private bool isOntheAir ;
	private bool isWalking ;
	private bool bsecondjump ;

	private Vector3 myVelocity;
	private Vector3 stepVelocity;
	private Vector3 forwardStep;
	private Vector3 gravitystep;
	private float mydt;
	/// <summary>
	/// After a second jump, vertical speed is forced to this value whatever it was before.
	/// </summary>
	private float jumpCutoff=300f;

	private Vector3 jumpforce1;
	private Vector3 v1;
	private Vector3 jumpforce2;
	private Vector3 v2;

	private Vector3 gravity1;
	private Vector3 forwardMove;

	private Animator charAnimator;

	void Start() {
		// These are ratios against a 1920 by 1080 layout. On a 960 by 540 screen both are 0.5,
		// which halves every scaled force.
		RatioXwidth = Screen.width / 1920f;
		RatioYheight = Screen.height / 1080f;
		isMoveright = false;
		isMoveleft = false;
		isJumpped = false;
		isJumpright = false;
		isJumpleft = false;
		isGrounded = true;
		isOntheAir = false;
		isWalking = false;
		bsecondjump = false;
		myVelocity.Set (0, 0, 0);
		charAnimator = GetComponent<Animator>(); 
	}

	void OnGUI()
	{
		if(GUI.Button(new Rect(50,200,200,30), "move"))
		{
			movetoright();
		}
		if(GUI.Button(new Rect(250,200,200,30), "jump"))
		{
			charAnimator.SetBool("bjumb",true);
		}
	}




	void FixedUpdate () {

		if (bsecondjump) 
		{
			bsecondjump = false;
			jumpforce1.Set (0, 610f*RatioYheight, 0);

			myVelocity = myVelocity + jumpforce1;
			v1.Set(myVelocity.x, jumpCutoff, 0);
			myVelocity = v1;

		} else {
			// A jump adds 810 times the height ratio once, while grounded. After that, as long as
			// the jump flag stays set, any upward speed above 400 is cut to 400.
			jumpforce2.Set(0,810f*RatioYheight,0);
			float jumpSpeedCap = 400f;
			if(isJumpped && isGrounded)
			{
				myVelocity = myVelocity + jumpforce2;
			}
			else if (isJumpped && myVelocity.y > jumpSpeedCap)
			{
				v2.Set(myVelocity.x, jumpSpeedCap, 0);
				myVelocity = v2;
			}
			

		}

		gravitystep.Set (0, 0, 0);
		forwardStep.Set (0, 0, 0);

		// Gravity is 450 times the height ratio per second and is added to velocity only in the
		// air. At 50 fixed steps per second and a ratio of 1, that is 9 per step.
		gravity1.Set (0, -450f * RatioYheight, 0);
		gravity1.y = (gravity1.y * Time.deltaTime);
		gravitystep.y = gravity1.y;
		if (!isGrounded)
			myVelocity = myVelocity + gravitystep;
		transform.position = new Vector3 (transform.position.x, transform.position.y + myVelocity.y * Time.deltaTime, transform.position.z);

		// The forward push is 1600 times the width ratio per second, turned into this frame's
		// step, which movetoright adds to velocity.
		forwardMove.Set (1600f*RatioXwidth, 0, 0);
		forwardStep = forwardMove * Time.deltaTime;

		// Horizontal velocity is damped to 0.9 every frame, so it settles while walking and dies
		// out when nothing pushes it.
		myVelocity.Set(myVelocity.x * 0.9f, myVelocity.y, 0);

		if (!isMoveleft && !isMoveright && !isJumpped) 
		{
			//idel
		}

		if (isMoveright) 
		{
			movetoright();
			charAnimator.SetBool("bjump",false);
			charAnimator.SetBool("bidle",false);
			charAnimator.SetBool("bwalk",true);
		}

		if (isMoveleft) 
		{
			
		}

		if (isJumpped) 
		{
			if(!isOntheAir)
			{
				charAnimator.SetBool("bwalk",false);
				charAnimator.SetBool("bidle",false);
				charAnimator.SetBool("bjumb",true);
			}


			if(isJumpright)
			{
			}

			else if(isJumpleft)
			{
				
			}
		}

		// Any height below 150 times the height ratio counts as landed, which clears every jump
		// flag.
		if (transform.position.y == 100f*RatioYheight || transform.position.y < 150f*RatioYheight)
		{
			isGrounded = true;
			isJumpped = false;
			isJumpleft = false;
			isJumpright = false;
			isOntheAir = false;
			// Upward speed is kept so a jump started this step survives, but downward speed is
			// dropped on landing.
			myVelocity.y = Mathf.Max (myVelocity.y, 0);
		}
		else 
			isGrounded = false;


	}


	/// <summary>
	/// Repeats the FixedUpdate steps once per rendered frame but never adds gravity or moves
	/// vertically. Landing here keeps the vertical speed, and this loop also reads keyboard and
	/// touch input.
	/// </summary>
	void Update() {

		if (bsecondjump) 
		{
			bsecondjump = false;
			jumpforce1.Set (0, 610f*RatioYheight, 0);

			myVelocity = myVelocity + jumpforce1;
			v1.Set(myVelocity.x, jumpCutoff, 0);
			myVelocity = v1;

		} else {
			jumpforce2.Set(0,810f*RatioYheight,0);
			float jumpSpeedCap = 400f;
			if(isJumpped && isGrounded)
			{
				myVelocity = myVelocity + jumpforce2;
			}
			else if (isJumpped && myVelocity.y > jumpSpeedCap)
			{
				v2.Set(myVelocity.x, jumpSpeedCap, 0);
				myVelocity = v2;
			}


		}

		gravitystep.Set (0, 0, 0);
		forwardStep.Set (0, 0, 0);

		gravity1.Set (0, -450f * RatioYheight, 0);
		gravity1.y = (gravity1.y * Time.deltaTime);
		gravitystep.y = gravity1.y;

		forwardMove.Set (1600f*RatioXwidth, 0, 0);
		forwardStep = forwardMove * Time.deltaTime;

		myVelocity.Set(myVelocity.x * 0.9f, myVelocity.y, 0);

		if (!isMoveleft && !isMoveright && !isJumpped) 
		{
			//idel
		}

		if (isMoveright) 
		{
			movetoright();
			charAnimator.SetBool("bjump",false);
			charAnimator.SetBool("bidle",false);
			charAnimator.SetBool("bwalk",true);
		}

		if (isMoveleft) 
		{

		}

		if (isJumpped) 
		{
			if(!isOntheAir)
			{
				charAnimator.SetBool("bwalk",false);
				charAnimator.SetBool("bidle",false);
				charAnimator.SetBool("bjumb",true);
			}


			if(isJumpright)
			{
			}

			else if(isJumpleft)
			{

			}
		}

		if (transform.position.y == 100f*RatioYheight || transform.position.y < 150f*RatioYheight)
		{
			isGrounded = true;
			isJumpped = false;
			isJumpleft = false;
			isJumpright = false;
			isOntheAir = false;
		}
		else 
			isGrounded = false;


		charAnimator.SetBool("bjumb",true);

		if(Input.GetKey(KeyCode.Space))//GetKey => space
		{
			charAnimator.SetBool("bjump",true);
			movetoright();
		}
		if (Input.touchCount <= 0)
			return;
		foreach (Touch t in Input.touches) 
		{
			if (t.phase == TouchPhase.Began) {

				isTouching = true;
				// Offsets are measured from the screen centre. A touch at (1500, 200) on a 1920 by
				// 1080 screen gives X 540 and Y -340, which is the lower-right walk case.
				float X = t.position.x - Screen.width / 2;
				float Y = t.position.y - Screen.height / 2;

				// Quadrants are tested on positions from the screen centre: lower right walks right,
				// lower left faces left, and the upper halves jump.
				if (0 < X && 0 > Y)
				{
					Vector3 playerscale = transform.localScale;
					playerscale.x *= 1;
					transform.localScale = playerscale;
					if(!isJumpped){
						isMoveright = true;
					}

				}
				if (0 > X && 0 > Y)
				{
					Vector3 playerscale = transform.localScale;
					// Negating the x scale mirrors the sprite on each lower-left touch, so two
					// such touches turn it back.
					playerscale.x *= -1;
					transform.localScale = playerscale;
					if(!isJumpped)  {
						isMoveleft = true;
					}

				}
				if (0 < X && 0 < Y)
				{

					isJumpleft = false;
					isJumpped = true;
					isJumpright = true;

				}
				if (0 > X && 0 < Y)
				{
					isJumpright = false;
					isJumpped = true;
					isJumpleft = true;

				}

			}
		}
	}


	void movetoright() {
		
		stepVelocity.Set (0, 0, 0);
		// Velocity keeps the damped forward push, so speed builds over repeated calls. If only one
		// loop calls this, with 0.9 damping per frame, the speed approaches ten times the step.
		myVelocity = myVelocity + forwardStep;
		stepVelocity = myVelocity * Time.deltaTime;
		// Half the sprite's world width, used as the margin from the right edge.
		float playerWidth = GetComponent<SpriteRenderer> ().bounds.size.x / 2;

		// Stops horizontal motion once the centre passes the right screen edge (half the width from
		// the centre, in world units that are pixels) minus half the sprite width.
		if (transform.position.x > Screen.width / 2 - playerWidth) 
		{
			stepVelocity.x = 0;
		}
		
		transform.position = new Vector3 (transform.position.x + stepVelocity.x, transform.position.y,transform.position.z);
	}

}
