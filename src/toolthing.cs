using UnityEngine;

// ReSharper disable once CheckNamespace
// ReSharper disable once InconsistentNaming
public class toolthing : MonoBehaviour {
	private int ratioWidth;
	AudioSource audioSource;

	public GameObject pstools;
	public GameObject psjump;
	private GameObject Objectpstools;
	private GameObject Objectpsjump;
	LTBezierPath ltPath;
	private int scorex;
	private int mylevel;
	// Use this for initialization
	void Start () {
		// Cached here because PlayOneShot on a hit uses this source, while the other hit sounds
		// come from SoundManager.
		audioSource = GetComponent<AudioSource>();
		// The same placement rules as in testp, so the first position follows the same spread as
		// every later one.
		int lowRow = Random.Range(0, 2);
		// lowRow of 1 puts the obstacle low, at -0.5555 of fixheighthalf. Otherwise y is 0, since 0
		// times -0.5555 is 0.
		float y = lowRow == 1 ? NewBehaviourScript.fixheighthalf*-0.5555f : 0 * -0.5555f;
		// Random.Range with int arguments excludes the upper bound. With a fixwidthhalf of 960,
		// the low spot spawns at x 960 to 6719 and the middle spot at x 6720 to 13439, so the
		// obstacle always starts right of the screen edge at fixwidthhalf.
		int x = lowRow == 1 ? Random.Range(NewBehaviourScript.fixwidthhalf, NewBehaviourScript.fixwidthhalf * 7) : Random.Range(NewBehaviourScript.fixwidthhalf * 7, NewBehaviourScript.fixwidthhalf * 14);
		// Levels below 11, and levels 31 to 40 below, always use the low row and the near x range,
		// overriding the random pick.
		if (ZPlayerPrefs.GetInt("level") < 11) {
			y = NewBehaviourScript.fixheighthalf * -0.5555f;
			x = Random.Range(NewBehaviourScript.fixwidthhalf, NewBehaviourScript.fixwidthhalf * 7);
			// платформа только внизу экрана
		}
		if (30 < ZPlayerPrefs.GetInt("level") && ZPlayerPrefs.GetInt("level") < 41) { //31 - 40
			y = NewBehaviourScript.fixheighthalf * -0.5555f;
			x = Random.Range(NewBehaviourScript.fixwidthhalf, NewBehaviourScript.fixwidthhalf * 7);
			// платформа только внизу экрана
		}

		transform.position = new Vector3(x, y, 0);
		// This is integer division. A fixwidthhalf of 960 gives 1920 / 1920 = 1, and any
		// fixwidthhalf below 960 gives 0.
		ratioWidth = NewBehaviourScript.fixwidthhalf * 2 / 1920; // ратио ширины
		// The scale follows the device ratios from GameControl. The z scale is 0.
		transform.localScale = new Vector3(1*GameControl.control.ratioX,1*GameControl.control.ratioY,0);
	}

	// Update is called once per frame
	void Update () {
		// Scrolls left at 120 units per second scaled by ratioX, so the speed does not depend on
		// frame rate.
		transform.position = new Vector3(transform.position.x - 120 * GameControl.control.ratioX * Time.deltaTime, transform.position.y, 0);

		// Once the obstacle passes the left edge at -fixwidthhalf, it is recycled to a new random
		// spot to the right instead of being destroyed.
		if((transform.position.x < -NewBehaviourScript.fixwidthhalf) && gameObject != null)
		{
			testp(); // переносит платформу в случайное место

		}

		// Touching the ground makes the obstacle able to hurt the player again after a stomp.
		if (GameControl.control.checkgrounded) {
			GameControl.control.enable = true;
		}
	}

	/// <summary>
	/// Hits count only while GameControl.control.bgo is true and the other collider is tagged
	/// Player.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other){
		if(GameControl.control.bgo){
			if(other.gameObject.tag == "Player"){

				// A stomp counts only when the player's lower edge is above this obstacle's top
				// edge. The player's half-height is shrunk to 80% so a slightly overlapping
				// landing still counts. For example, a player at y 300 with sprite height 100 has
				// a lower edge of 300 - 40 = 260, so the obstacle's top must be below 260.
				if ((other.gameObject.transform.position.y - (other.gameObject.GetComponent<SpriteRenderer>().sprite.bounds.size.y/2)*0.8) > 
					(transform.position.y + (GetComponent<SpriteRenderer>().sprite.bounds.size.y/2))) {
					// Clearing enable here makes the hit branch further down skip this same
					// contact. Update sets it back to true only once checkgrounded is true, so the
					// player stays immune while airborne after a bounce.
					GameControl.control.enable = false;

					// Throws the obstacle far to the right over 2 seconds. Update keeps shifting
					// it left every frame while the tween runs, and the tween uses id 1 like every
					// other tween in this class.
					LeanTween.moveX(gameObject,8500*GameControl.control.ratioX,2)
					.setEase(LeanTweenType.easeInOutQuad)
					.setOnComplete(finish)
					.setId(1);

					// A fixed upward force on the player's Rigidbody2D. Its effect depends on the
					// player's mass and gravity scale, not on ratioY.
					other.gameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,70000));
					Objectpsjump = Instantiate (psjump, other.gameObject.transform.position, Quaternion.identity);

					// 1440 degrees is four full turns in half a second. LRotate then eases the
					// player back to zero rotation over 2.5 seconds.
					LeanTween.rotate(other.gameObject, new Vector3(0,0,1440), 0.5f)
					.setEase(LeanTweenType.easeInElastic)
					.setOnComplete(LRotate)
					.setId(1);

					SoundManager.Instance.spring.Play();
					// The score gained equals the current level number. For example, a score of
					// 100 on level 7 becomes 107, and it is saved at once so the reward survives a
					// crash.
					scorex = ZPlayerPrefs.GetInt ("score");
					mylevel = ZPlayerPrefs.GetInt("level"); // есть уровни отсюда берем количество очков
					scorex = scorex + mylevel;
					ZPlayerPrefs.SetInt("score", scorex);
					ZPlayerPrefs.Save ();
					GameControl.control.ShowScore ();
				}
				// A later contact, while the player is still airborne after a stomp with enable
				// false, throws the obstacle and adds the level's points once.
				else if (GameControl.control.checkgrounded == false && GameControl.control.enable==false) {
					LeanTween.moveX(gameObject,8500*GameControl.control.ratioX,2)
					.setEase(LeanTweenType.easeInOutQuad)
					.setOnComplete(finish)
					.setId(1);
					SoundManager.Instance.spring.Play();
					scorex = ZPlayerPrefs.GetInt ("score");
					mylevel = ZPlayerPrefs.GetInt("level"); // есть уровни отсюда берем количество очков
					scorex = scorex + mylevel;
					ZPlayerPrefs.SetInt("score", scorex);
					ZPlayerPrefs.Save ();
					GameControl.control.ShowScore ();

				}

				// Only a side or underside contact reaches this block while the player has been
				// grounded since the last stomp.
				if(GameControl.control.enable){

					// The level picks the fling path. Levels 1 to 50 repeat a small set of paths
					// and easings. Any other level value takes the default case, which moves
					// nothing but still consumes a shield or umbrella or ends the run below.
					switch(ZPlayerPrefs.GetInt("level")){

					case 1:
						// Only the first point follows the obstacle's position. The other three
						// are fixed world positions scaled by the screen ratios, so where the
						// obstacle lands does not depend on where it was hit.
						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(10*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3 (2*GameControl.control.ratioX,10*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (8*GameControl.control.ratioX,0,0)
							});
						// Most cases fly for 2.35 seconds, and some for 3.35 seconds. The short
						// 0.35 second hop is used on levels 1, 12, 23, 34 and 45, and those cases
						// start no spin tween.
						LeanTween.move(gameObject, ltPath.pts, 0.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);

						break;
					case 2:
						// 2720 degrees is about seven and a half turns. CheckTileBeneath runs when
						// the move tween ends and eases the rotation back to zero.
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3(300*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(1000*GameControl.control.ratioX,1000*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 3:
						LeanTween.rotate(gameObject, new Vector3(0,0,3720), 1.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(-900*GameControl.control.ratioX,500*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3 (300*GameControl.control.ratioX,500*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 500*GameControl.control.ratioY,0)
							});
						// Here the move tween ends with LRotate instead of CheckTileBeneath. Both
						// of those ease the rotation back to zero over 2.5 seconds.
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.linear)
						.setOnComplete(LRotate)
						.setId(1);

						// доп анимация установка за поворотом камня
						LeanTween.rotate(gameObject, new Vector3(0,0,720), 1.5f)
						.setEase(LeanTweenType.easeInElastic)
						.setOnComplete(LRotate)
						.setId(1);
						break;
					case 4:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(-900*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3 (-1000*GameControl.control.ratioX,0*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 400*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.clamp)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 5:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(900*GameControl.control.ratioX,0*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,350*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeOutBounce)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 6:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(0,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,-400*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,-100*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeSpring )
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 7:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(0,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,-400*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,-100*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 3.35f)
						.setEase(LeanTweenType.clamp)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 8:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(0,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,-400*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(1000*GameControl.control.ratioX,-700*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 9:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(0,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,-400*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,-100*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 10:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3(300*GameControl.control.ratioX,100*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(300*GameControl.control.ratioX,1000*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInCirc)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 11:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3(800*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,1000*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInBack)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 12:
						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(10*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3 (2*GameControl.control.ratioX,10*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (8*GameControl.control.ratioX,0,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 0.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 13:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3 (300*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3  (1000*GameControl.control.ratioX, 1000*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 14:
						LeanTween.rotate(gameObject, new Vector3(0,0,3720), 1.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(-900*GameControl.control.ratioX,500*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3 (300*GameControl.control.ratioX,500*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 500*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.linear)
						.setOnComplete(LRotate)
						.setId(1);

						// доп анимация установка за поворотом камня
						LeanTween.rotate(gameObject, new Vector3(0,0,720), 1.5f)
						.setEase(LeanTweenType.easeInElastic)
						.setOnComplete(LRotate)
						.setId(1);
						break;

					case 15:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(-900*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3 (-1000*GameControl.control.ratioX,0*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 400*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.clamp)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 16:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(900*GameControl.control.ratioX,0*GameControl.control.ratioY, 0), // вторая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,350*GameControl.control.ratioY, 0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeOutBounce)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 17:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(-900*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,0*GameControl.control.ratioY, 0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 400*GameControl.control.ratioY, 0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.clamp)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 18:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(0,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,-400*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,-100*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 3.35f)
						.setEase(LeanTweenType.clamp)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 19:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(0,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,-400*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(1000*GameControl.control.ratioX,-700*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 20:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(0,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,-400*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,-100*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 21:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3(300*GameControl.control.ratioX,100*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (300*GameControl.control.ratioX, 1000*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInCirc)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 22:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3(800*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,1000*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInBack)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 23:
						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(10*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3 (2*GameControl.control.ratioX,10*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (8*GameControl.control.ratioX,0,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 0.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 24:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3 (300*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 1000*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 25:
						LeanTween.rotate(gameObject, new Vector3(0,0,3720), 1.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(-900*GameControl.control.ratioX,500*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3 (300*GameControl.control.ratioX,500*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 500*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.linear)
						.setOnComplete(LRotate)
						.setId(1);

						// доп анимация установка за поворотом камня
						LeanTween.rotate(gameObject, new Vector3(0,0,720), 1.5f)
						.setEase(LeanTweenType.easeInElastic)
						.setOnComplete(LRotate)
						.setId(1);
						break;

					case 26:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(-900*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3 (-1000*GameControl.control.ratioX,0*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 400*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.clamp)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 27:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(900*GameControl.control.ratioX,0*GameControl.control.ratioY, 0), // вторая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,350*GameControl.control.ratioY, 0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeOutBounce)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 28:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(-900*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,0*GameControl.control.ratioY, 0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 400*GameControl.control.ratioY, 0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.clamp)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 29:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(0,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,-400*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,-100*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 3.35f)
						.setEase(LeanTweenType.clamp)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 30:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(0,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,-400*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(1000*GameControl.control.ratioX,-700*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 31:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(0,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,-400*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,-100*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 32:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3(300*GameControl.control.ratioX,100*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(300*GameControl.control.ratioX,1000*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInCirc)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 33:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3(800*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,1000*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInBack)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 34:
						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(10*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3 (2*GameControl.control.ratioX,10*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (8*GameControl.control.ratioX,0,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 0.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 35:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3 (300*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 1000*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 36:
						LeanTween.rotate(gameObject, new Vector3(0,0,3720), 1.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(-900*GameControl.control.ratioX,500*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3 (300*GameControl.control.ratioX,500*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 500*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.linear)
						.setOnComplete(LRotate)
						.setId(1);

						// доп анимация установка за поворотом камня
						LeanTween.rotate(gameObject, new Vector3(0,0,720), 1.5f)
						.setEase(LeanTweenType.easeInElastic)
						.setOnComplete(LRotate)
						.setId(1);
						break;

					case 37:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(-900*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3 (-1000*GameControl.control.ratioX,0*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 400*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.clamp)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 38:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(900*GameControl.control.ratioX,0*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,350*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeOutBounce)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 39:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(-900*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,0*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 400*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.clamp)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 40:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(0,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,-400*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,-100*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 3.35f)
						.setEase(LeanTweenType.clamp)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 41:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(0,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,-400*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(1000*GameControl.control.ratioX,-700*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 42:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(0,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,-400*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,-100*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 43:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3(300*GameControl.control.ratioX,100*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(300*GameControl.control.ratioX,1000*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInCirc)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 44:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3(800*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3(-300*GameControl.control.ratioX,1000*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInBack)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 45:
						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(10*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3 (2*GameControl.control.ratioX,10*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (8*GameControl.control.ratioX,0,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 0.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;
					case 46:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,0,0), // первая контрольная точка камня
								new Vector3 (300*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 1000*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeInOutQuad)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 47:
						LeanTween.rotate(gameObject, new Vector3(0,0,3720), 1.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(-900*GameControl.control.ratioX,500*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3 (300*GameControl.control.ratioX,500*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 500*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.linear)
						.setOnComplete(LRotate)
						.setId(1);

						// доп анимация установка за поворотом камня
						LeanTween.rotate(gameObject, new Vector3(0,0,720), 1.5f)
						.setEase(LeanTweenType.easeInElastic)
						.setOnComplete(LRotate)
						.setId(1);
						break;

					case 48:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(-900*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3 (-1000*GameControl.control.ratioX,0*GameControl.control.ratioY,0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 400*GameControl.control.ratioY,0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.clamp)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 49:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(900*GameControl.control.ratioX,900*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(900*GameControl.control.ratioX,0*GameControl.control.ratioY, 0), // вторая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,350*GameControl.control.ratioY, 0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.easeOutBounce)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					case 50:
						LeanTween.rotate(gameObject, new Vector3(0,0,2720), 2.5f);

						ltPath = new LTBezierPath(new Vector3[]
							{transform.position, // Камень начнет двигаться от этой позиции
								new Vector3(-900*GameControl.control.ratioX,1000*GameControl.control.ratioY,0), // первая контрольная точка камня
								new Vector3(-1000*GameControl.control.ratioX,0*GameControl.control.ratioY, 0), // вторая контрольная точка камня
								new Vector3 (1000*GameControl.control.ratioX, 400*GameControl.control.ratioY, 0)
							});
						LeanTween.move(gameObject, ltPath.pts, 2.35f)
						.setEase(LeanTweenType.clamp)
						.setOnComplete(CheckTileBeneath)
						.setId(1);
						break;

					default:
						print ("Incorrect intelligence level.");
						break;
					}
					// The cost of a hit is taken in a fixed order: a shield first, then an
					// umbrella, and only with neither does the run end. Each hit takes away at
					// most one item.
					SoundManager.Instance.soundEffectAudioTools.Play();
					int umbrellas = ZPlayerPrefs.GetInt ("umbrella");
					int shields = ZPlayerPrefs.GetInt ("shield");

					// The decremented count is saved right away, so a shield used up here stays
					// used up even if the game is closed.
					if (shields > 0) {
						shields--;
						ZPlayerPrefs.SetInt ("shield", shields);
						ZPlayerPrefs.Save ();
						audioSource.PlayOneShot(SoundManager.Instance.NFFchoicebad);
						SoundManager.Instance.scream.Play();
						// An object tagged Tagshield must exist in the scene, or GetComponent is
						// called on a null reference.
						GameObject shield = GameObject.FindGameObjectWithTag("Tagshield");
						shield.GetComponent<shieldscript>().hit(transform.position);
						GameControl.control.ShowShield ();
						// Only a shield hit spawns this particle object. It is kept in a field so
						// testp can destroy it when the obstacle is recycled.
						Objectpstools = Instantiate (pstools, other.gameObject.transform.position, Quaternion.identity);
					} else if (umbrellas > 0) {
						umbrellas--;
						ZPlayerPrefs.SetInt ("umbrella", umbrellas);
						ZPlayerPrefs.Save ();
						audioSource.PlayOneShot(SoundManager.Instance.NFFchoicebad);
						SoundManager.Instance.scream.Play();
						// An object tagged Tagumbralla must exist here, just as the shield object
						// must exist above.
						GameObject umbralla = GameObject.FindGameObjectWithTag("Tagumbralla");
						umbralla.GetComponent<umbrallascript>().hit(transform.position);
						GameControl.control.ShowUmbrella ();
					} else {
						// The score is submitted to the leaderboard before the game over menu is
						// shown. Both tagged objects must exist in the scene.
						GameObject leaderboard = GameObject.FindGameObjectWithTag("TagGameObjectLeaderboard");
						leaderboard.GetComponent<AndroidLeaderboardScript> ().OnAddScoreToLeaderBorad ();
						GameObject showgameovermenu = GameObject.FindGameObjectWithTag("TagShowGameOverMenuObject");
						showgameovermenu.GetComponent<ShowGameOverMenuScript>().Show();
					}
				}
			}
		}
	}
	/// <summary>
	/// This is the completion callback for most fling paths. It eases the spin back to zero
	/// rotation over 2.5 seconds.
	/// </summary>
	public void CheckTileBeneath()
	{
		LeanTween.rotate(gameObject, new Vector3(0,0,0), 2.5f);
	}
	/// <summary>
	/// This is the completion callback for the throw to the right. It does nothing, so that throw
	/// has no follow-up step.
	/// </summary>
	public void finish(){
	}
	/// <summary>
	/// This is the completion callback for the player's bounce spin and for the paths with a double
	/// spin. It brings the rotation back to zero over 2.5 seconds.
	/// </summary>
	public void LRotate(){
		LeanTween.rotate(gameObject, new Vector3(0,0,0), 2.5f);
	}
	/// <summary>
	/// Places the obstacle at a new random spot after it scrolls off the left edge. It uses the
	/// same rules as Start, so the first spawn and every later one follow the same level rules.
	/// </summary>
	public void testp() {
		int x;

		int lowRow = Random.Range (0, 2); // разброс инициализаций
		// y is either the low row or 0. Which one is picked depends on lowRow.
		float y = lowRow == 1 ? NewBehaviourScript.fixheighthalf * -0.5555f : 0 * -0.5555f; // высота
		// Here too the int Random.Range excludes its upper bound. Both ranges start at or beyond
		// fixwidthhalf, which keeps the new spot off screen to the right.
		x = lowRow == 1 ? Random.Range (NewBehaviourScript.fixwidthhalf, NewBehaviourScript.fixwidthhalf * 7) : Random.Range (NewBehaviourScript.fixwidthhalf * 7,NewBehaviourScript.fixwidthhalf * 14); // новая позиция
		// Levels 1 to 10 and 31 to 40 override the random pick with the low row and the near
		// range.
		if (ZPlayerPrefs.GetInt ("level") < 11) {
			y = NewBehaviourScript.fixheighthalf*-0.5555f; // платформа только внизу экрана
			x = Random.Range (NewBehaviourScript.fixwidthhalf*1, NewBehaviourScript.fixwidthhalf*7);
		}
		if (30 < ZPlayerPrefs.GetInt ("level") && ZPlayerPrefs.GetInt ("level") < 41) {  //31 - 40
			y = NewBehaviourScript.fixheighthalf*-0.5555f; // платформа только внизу экрана
			x = Random.Range (NewBehaviourScript.fixwidthhalf, NewBehaviourScript.fixwidthhalf*7);
		}
			transform.position = new Vector3 (x, y, 0);
			// Unity's overloaded bool check is false both for null and for an object already
			// destroyed, so this is safe to call before either particle object has been spawned.
			if (Objectpstools) {
				Destroy (Objectpstools);
			}
			// The bounce particle object is spawned on each stomp and removed only here, when the
			// obstacle is recycled.
			if (Objectpsjump) {
				Destroy (Objectpsjump);
			}
	}
}
