// Stand-in for the Unity engine (namespace UnityEngine): only the members the scripts and the start call.
// No rendering, no frame loop; a destroyed GameObject leaves the scene by being set inactive.
namespace UnityEngine {

	public class Object {
		public string name;

		public static void Destroy(Object o){
			if(o is GameObject gameObject){
				gameObject.SetActive(false);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}

	public class MonoBehaviour : Component {
	}

	public class Transform : Component {
		public Transform parent;
	}

	public class GameObject : Object {
		public Transform transform;
		public bool activeSelf=true;

		public GameObject(string name){
			this.name=name;
			transform=new Transform{gameObject=this};
		}

		public void SetActive(bool value){
			activeSelf=value;
		}

		public T AddComponent<T>() where T : Component, new() {
			return new T{gameObject=this};
		}
	}

	public class Sprite : Object {
	}

	public struct Vector2 {
		public float x;
		public float y;

		public Vector2(float x, float y){
			this.x=x;
			this.y=y;
		}
	}

	// Nothing reads a Vector3's parts.
	public struct Vector3 {
		public Vector3(float x, float y, float z){
		}
	}

	public static class Random {
		static System.Random random=new System.Random();

		// The upper bound is excluded; equal bounds give the lower.
		public static int Range(int min, int max){
			return random.Next(min,max);
		}

		// Both bounds are included.
		public static float Range(float min, float max){
			return min+(max-min)*(float)(random.Next(int.MaxValue)/(int.MaxValue-1.0));
		}
	}
}
