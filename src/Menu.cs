/*
 * Each Menu records itself as Menu.Instance when woken and holds the current menu state.
 */
using UnityEngine;

public class Menu : MonoBehaviour {

	public static Menu Instance;
	public MenuState state;

	void Awake(){
		Instance=this;
	}
}
