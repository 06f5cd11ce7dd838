// The start: the host's part, done here as the engine and the UI kit would do it. It builds the scene's
// objects and fills their public fields, runs Awake then Start, prints a state line, then reads standard
// input a line at a time: each line is a button, a public method's name with true or false after it for
// those that take a bool. It presses that button and prints the state line again.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

Scene.Run(Console.In, Console.Out);

public class Scene {

	public Menu menu;
	public Main main;
	public SelectLevel selectLevel;
	public RaySpawner raySpawner;
	public Weapon weapon;

	public Scene(){
		menu=new GameObject("Menu").AddComponent<Menu>();
		main=new GameObject("Main").AddComponent<Main>();
		main.levels=Objects("level",-1);
		main.counterLabel=new GameObject("counter").AddComponent<UILabel>();
		main.counterLabel.text="0";
		raySpawner=new GameObject("RaySpawner").AddComponent<RaySpawner>();
		main.raySpawner=raySpawner;
		raySpawner.raySprites=new Sprite[]{new Sprite{name="ray0"}, new Sprite{name="ray1"}, new Sprite{name="ray2"}};
		raySpawner.holoSprite=new GameObject("hologram").AddComponent<UI2DSprite>();
		raySpawner.holoSprite.transform.parent=new GameObject("hologramFrame").transform;
		raySpawner.holoSprite.transform.parent.gameObject.SetActive(false);
		selectLevel=new GameObject("SelectLevel").AddComponent<SelectLevel>();
		selectLevel.levelSelectContainer=new GameObject("levelSelect");
		selectLevel.gameContainer=new GameObject("game");
		selectLevel.levels=Objects("preview",0);
		weapon=new GameObject("Weapon").AddComponent<Weapon>();
		weapon.blueSprite=new Sprite{name="blue"};
		weapon.greenSprite=new Sprite{name="green"};
		weapon.redSprite=new Sprite{name="red"};
		weapon.laserSprite=new GameObject("laser").AddComponent<UI2DSprite>();
		MonoBehaviour[] all={menu, main, selectLevel, raySpawner, weapon};
		Send(all,"Awake");
		Send(all,"Start");
	}

	public static void Run(TextReader input, TextWriter output){
		Scene scene=new Scene();
		output.WriteLine(scene.State());
		string line;
		while((line=input.ReadLine())!=null){
			output.WriteLine(scene.Press(line));
		}
	}

	/// <summary>
	/// Calls the public method of that name, with a bool where it takes one, and returns the state line.
	/// </summary>
	public string Press(string line){
		string[] words=line.Trim().Split(' ');
		object[] args=words.Length==2 && bool.TryParse(words[1], out bool flag) ? new object[]{flag} : new object[0];
		foreach(MonoBehaviour c in new MonoBehaviour[]{selectLevel, raySpawner, weapon}){
			MethodInfo method=c.GetType().GetMethod(words[0], BindingFlags.Public|BindingFlags.Instance|BindingFlags.DeclaredOnly);
			if(method!=null && method.GetParameters().Length==args.Length && words.Length==1+args.Length){
				method.Invoke(c,args);
				return State();
			}
		}
		return "no button: "+line;
	}

	public string State(){
		return "menu "+menu.state
			+" | level "+selectLevel.levelIndex+", preview "+Shown(selectLevel.levels)
			+" | level select "+OnOff(selectLevel.levelSelectContainer)+", game "+OnOff(selectLevel.gameContainer)
			+" | game level "+Shown(main.levels)
			+" | counter "+raySpawner.GetCurrentCounter()+", label "+main.counterLabel.text
			+" | hologram "+OnOff(raySpawner.holoSprite.transform.parent.gameObject)+" "+SpriteName(raySpawner.holoSprite)
			+" | laser "+OnOff(weapon.laserSprite.gameObject)+" "+SpriteName(weapon.laserSprite);
	}

	public static string Shown(GameObject[] objects){
		string shown=string.Join(",", Enumerable.Range(0,objects.Length).Where(i=>objects[i].activeSelf));
		return shown=="" ? "none" : shown;
	}

	static string OnOff(GameObject o){
		return o.activeSelf ? "on" : "off";
	}

	static string SpriteName(UI2DSprite sprite){
		return sprite.sprite2D==null ? "(no sprite)" : "("+sprite.sprite2D.name+")";
	}

	static GameObject[] Objects(string name, int shown){
		GameObject[] objects=new GameObject[6];
		for(int i=0;i<objects.Length;i++){
			objects[i]=new GameObject(name+i);
			objects[i].SetActive(i==shown);
		}
		return objects;
	}

	static void Send(MonoBehaviour[] all, string message){
		foreach(MonoBehaviour c in all){
			c.GetType().GetMethod(message, BindingFlags.Instance|BindingFlags.NonPublic|BindingFlags.Public)?.Invoke(c,null);
		}
	}
}
