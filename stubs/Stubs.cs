// Stand-ins for Unity and the RCCCarControllerV2 car controller asset.
using System;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	public class HideInInspector : Attribute {}
	public class Component {
		public GameObject gameObject;
	}
	public class MonoBehaviour : Component {}
	public class Collider : Component {}
	public class GameObject {
		static List<GameObject> all = new();
		public string name, tag;
		Component[] components;
		public GameObject ( string name, params Component[] components ){
			this.name = name;
			this.components = components;
			Array.ForEach(components, c => c.gameObject = this);
			all.Add(this);
		}
		public static GameObject Find ( string name ){
			return all.Find(o => o.name == name);
		}
		public T GetComponent<T> () where T : Component {
			return Array.Find(components, c => c is T) as T;
		}
		public void SendMessage ( string method, params object[] args ){
			// Finds only non-public methods, unlike Unity, which also calls public ones.
			Array.ForEach(components, c => c.GetType().GetMethod(method, Instance | NonPublic)?.Invoke(c, args));
		}
	}
}

public class RCCCarControllerV2 : UnityEngine.MonoBehaviour {
	public float maxspeed = 200f, brakeInput;
	public bool engineRunning = true;
	public void Braking (){}
}
