/*
 * Runs a level picker. Awake registers the static Instance, sets maxLevelIndex to the last index
 * and shows levels[0]. SwitchLeft and SwitchRight step levelIndex with wraparound, activating the
 * new level object and deactivating the previous one. ShowLevelSelect and CloseLevelSelect swap
 * the picker and game containers and set Menu's state. Each LoadLevel variant closes the picker,
 * then passes an index to Main.
 */
using UnityEngine;

public class SelectLevel : MonoBehaviour {

	public static SelectLevel Instance;
	public GameObject mainMenuContainer;
	public GameObject levelSelectContainer;
	public GameObject gameContainer;

	public GameObject[] levels;
	public int levelIndex=0;
	public int maxLevelIndex;
	public int prevLevelIndex;

	void Awake(){
		Instance=this;
		// The levels array must be non-empty: an empty one leaves maxLevelIndex at -1, and
		// levels[0] throws.
		maxLevelIndex=levels.Length-1;
		levels[0].SetActive(true);
	}

	// Use this for initialization
	void Start () {
		ShowLevelSelect();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void SwitchLeft(){
		prevLevelIndex=levelIndex;
		// Wraps around; with four levels, moving left from index 0 lands on 3.
		if(levelIndex==0){
			levelIndex=maxLevelIndex;
		}else{
			levelIndex--;
		}
		levels[levelIndex].SetActive(true);
		levels[prevLevelIndex].SetActive(false);
	}

	public void SwitchRight(){
		prevLevelIndex=levelIndex;
		levels[levelIndex].SetActive(false);
		if(levelIndex==maxLevelIndex){
			levelIndex=0;
		}else{
			levelIndex++;
		}
		levels[levelIndex].SetActive(true);
		levels[prevLevelIndex].SetActive(false);
	}

	public void ShowLevelSelect(){
		Menu.Instance.state=MenuState.LevelSelect;
		levelSelectContainer.SetActive(true);
		gameContainer.SetActive(false);
	}

	public void CloseLevelSelect(){
		Menu.Instance.state=MenuState.Game;
		levelSelectContainer.SetActive(false);
		gameContainer.SetActive(true);
	}

	public void LoadLevel(){
		CloseLevelSelect();
		Main.Instance.LoadLevel(levelIndex);
	}

	public void LoadLevel1(){
		CloseLevelSelect();
		Main.Instance.LoadLevel(0);
	}

	public void LoadLevel2(){
		CloseLevelSelect();
		Main.Instance.LoadLevel(1);
	}

	public void LoadLevel3(){
		CloseLevelSelect();
		Main.Instance.LoadLevel(2);
	}

	public void LoadLevel4(){
		CloseLevelSelect();
		Main.Instance.LoadLevel(3);
	}

	public void LoadLevel5(){
		CloseLevelSelect();
		Main.Instance.LoadLevel(4);
	}

	public void LoadLevel6(){
		CloseLevelSelect();
		Main.Instance.LoadLevel(5);
	}
	
}
