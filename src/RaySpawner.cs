/*
 * Counts ray spawns and shows a random sprite on a holo display. SpawnRay(true) increments the
 * counter, sends it to Main's label and picks a new sprite. Every SpawnRay call shows or hides the
 * holo's parent object according to its flag. ResetSpawner destroys each object in rayList, zeroes
 * the counter and refreshes the label.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class RaySpawner : MonoBehaviour {

	public Vector2 rayAngle=new Vector2(-45f,45f);
	public int poolSize = 10;
	public List<GameObject> rayList=new List<GameObject>();
	public Transform container;
	public Sprite[] raySprites;
	public GameObject rayPrefab;
	public int currentRayCounter=0;

	int currentRayIndex=0;
	GameObject newRay;
	Main main;
	public UI2DSprite holoSprite;

	void Start () {
		main=Main.Instance;
		currentRayIndex=UnityEngine.Random.Range(0,raySprites.Length);
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void SpawnRay(bool active) {
		if(active){
			currentRayCounter++;
			main.UpdateLabel(currentRayCounter);
			holoSprite.sprite2D=GetRandomSprite();
		}
		holoSprite.transform.parent.gameObject.SetActive(active);
	}

	public void ResetSpawner(){
		// Iterates over a copy because removing from rayList while enumerating it directly would
		// throw.
		foreach(GameObject o in rayList.ToArray()){
			rayList.Remove(o);
			Destroy(o);
		}
		currentRayCounter=0;
		main.UpdateLabel(currentRayCounter);
		currentRayIndex=UnityEngine.Random.Range(0,raySprites.Length);
	}
	
	Vector3 GetNewPosition(){
		return new Vector3(0,0,0);
	}
	
	Vector3 GetNewScale(){
		return new Vector3(1,1,1);
	}

	Vector3 GetNewRotation(){
		return new Vector3(0,0,UnityEngine.Random.Range(rayAngle.x,rayAngle.y));
	}

	Sprite GetRandomSprite(){
		// Integer Random.Range excludes its maximum, so the index fits a non-empty array; an empty
		// raySprites throws.
		return raySprites[UnityEngine.Random.Range(0,raySprites.Length)];
	}

	Sprite GetNewSprite(){
		return raySprites[currentRayIndex++];
	}

	public int GetCurrentCounter() {
		return currentRayCounter;
	}
}
