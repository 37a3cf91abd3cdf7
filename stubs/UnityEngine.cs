// Stand-in for the Unity engine (not on these machines): the object model that the game's scripts use.
// Only the members that the scripts call, plus what host/ needs to build scenes; the player loop is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {
		string objectName;
		internal bool destroyed;

		public virtual string name {
			get { return objectName; }
			set { objectName = value; }
		}

		// As in the engine, a destroyed object compares equal to null and is false in a condition.
		public static bool operator ==(Object a, Object b){
			bool aNull = ReferenceEquals(a, null) || a.destroyed;
			bool bNull = ReferenceEquals(b, null) || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b){
			return !(a == b);
		}

		public static implicit operator bool(Object obj){
			return !ReferenceEquals(obj, null) && !obj.destroyed;
		}

		public static void Destroy(Object obj){
			Engine.Destroy(obj, 0f);
		}

		public static void Destroy(Object obj, float t){
			Engine.Destroy(obj, t);
		}

		public static void DontDestroyOnLoad(Object target){
			// Here the root above a child is kept, where Unity keeps only root objects. A
			// component passed as target throws on this cast, while Unity accepts it.
			Transform root = ((GameObject) target).transform;
			while (root.parent) {
				root = root.parent;
			}
			root.gameObject.kept = true;
		}

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object {
			GameObject copy = Engine.Copy(original as GameObject, null);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy as T;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		internal bool active = true;
		internal bool kept;
		internal readonly List<Component> components = new List<Component>();
		public readonly Transform transform;

		public GameObject(string name){
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.Register(this);
		}

		public bool activeSelf {
			get { return active; }
		}

		public bool activeInHierarchy {
			get { return active && !destroyed && (!transform.parent || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value){
			bool was = activeInHierarchy;
			active = value;
			if (!was && activeInHierarchy) {
				Engine.Enable(this);
			}
		}

		public T AddComponent<T>() where T : Component, new(){
			T component = new T();
			Engine.Attach(component, this);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component component in components) {
				if (component is T found) {
					return found;
				}
			}
			return null;
		}

		public T[] GetComponents<T>() where T : Component {
			return components.OfType<T>().ToArray();
		}

		public T GetComponentInChildren<T>() where T : Component {
			if (!activeInHierarchy) {
				return null;
			}
			T found = GetComponent<T>();
			for (int i = 0; found == null && i < transform.childCount; i++) {
				found = transform.GetChild(i).gameObject.GetComponentInChildren<T>();
			}
			return found;
		}

		public static GameObject Find(string name){
			foreach (GameObject obj in Engine.Objects) {
				if (obj.name == name && obj.activeInHierarchy) {
					return obj;
				}
			}
			return null;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}

		internal Component Copy(){
			Component copy = (Component) MemberwiseClone();
			copy.destroyed = false;
			if (copy is MonoBehaviour b) {
				b.awoken = b.started = false;
				b.invokes = new List<Engine.Timer>();
				b.routines = new List<Engine.Routine>();
			}
			return copy;
		}
	}

	public class Transform : Component {
		/// <summary>
		/// Positions are world positions with no link to the parent: moving a parent leaves its
		/// children where they are, unlike Unity.
		/// </summary>
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Transform parent {
			get { return parentTransform; }
			set {
				if (parentTransform) {
					parentTransform.children.Remove(this);
				}
				parentTransform = value;
				if (value) {
					value.children.Add(this);
				}
			}
		}

		public Vector3 eulerAngles {
			get { return rotation.eulerAngles; }
		}

		public int childCount {
			get { return children.Count; }
		}

		public Transform GetChild(int index){
			return children[index];
		}

		public void LookAt(Transform target){
			Vector3 dir = target.position - position;
			float length = (float) Math.Sqrt(dir.x * dir.x + dir.y * dir.y + dir.z * dir.z);
			if (length > 0) {
				float yaw = (float) Math.Atan2(dir.x, dir.z) * Mathf.Rad2Deg;
				float pitch = (float) -Math.Asin(dir.y / length) * Mathf.Rad2Deg;
				rotation = Quaternion.Euler(pitch, yaw, 0);
			}
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken;
		internal bool started;
		internal List<Engine.Timer> invokes = new List<Engine.Timer>();
		internal List<Engine.Routine> routines = new List<Engine.Routine>();

		public void Invoke(string methodName, float time){
			invokes.Add(new Engine.Timer(methodName, Engine.time + time, 0));
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate){
			invokes.Add(new Engine.Timer(methodName, Engine.time + time, repeatRate));
		}

		public void CancelInvoke(string methodName){
			invokes.RemoveAll(timer => timer.method == methodName);
		}

		public void CancelInvoke(){
			invokes.Clear();
		}

		public void StartCoroutine(IEnumerator routine){
			Engine.Routine started = new Engine.Routine(routine);
			if (started.Step()) {
				routines.Add(started);
			}
		}

		public void StartCoroutine(string methodName){
			StartCoroutine((IEnumerator) Engine.Send(this, methodName));
		}
	}
}
