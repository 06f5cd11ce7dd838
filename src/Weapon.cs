/*
 * Swaps the laser's sprite among blue, green and red, and shows or hides the laser object. Awake
 * reads Main.Instance once, so if Main assigns it later, main stays null.
 */
using UnityEngine;

public class Weapon : MonoBehaviour {

	public bool isPressed=false;

	public Sprite blueSprite;
	public Sprite greenSprite;
	public Sprite redSprite;

	public GameObject blueEffect;
	public GameObject greenEffect;
	public GameObject redEffect;

	Main main;
	public UI2DSprite laserSprite;

	void Awake(){
		main=Main.Instance;
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void SetColorBlue(){
		laserSprite.sprite2D=blueSprite;
	}

	public void SetColorGreen(){
		laserSprite.sprite2D=greenSprite;
	}

	public void SetColorRed(){
		laserSprite.sprite2D=redSprite;
	}

	public void LaserActive(bool flag){
		laserSprite.gameObject.SetActive(flag);
	}

}
