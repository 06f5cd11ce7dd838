using UnityEngine;

public class Main : MonoBehaviour {

	public static Main Instance;
	public UILabel counterLabel;
	public GameObject[] levels;
	public RaySpawner raySpawner;

	void Awake(){
		Instance=this;
	}

	public void UpdateLabel(int counter){
		counterLabel.text=counter.ToString();
	}

	/// <summary>
	/// Shows only level index and starts it afresh, so the counter label shows 0.
	/// </summary>
	public void LoadLevel(int index){
		for(int i=0;i<levels.Length;i++){
			levels[i].SetActive(i==index);
		}
		raySpawner.ResetSpawner();
	}
}
