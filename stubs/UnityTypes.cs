// Stand-in for the Unity engine (not on these machines): time, input, saved values, scenes, sound, animation,
// physics and math, as far as the game's scripts call them. Each thing a player would see or hear is printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine {

	public static class Time {
		public static float timeScale = 1f;
		public static float deltaTime;
	}

	public enum KeyCode {
		Escape
	}

	public static class Input {
		public static bool GetKeyDown(KeyCode key){
			return Engine.keysDown.Contains(key);
		}
	}

	public static class Debug {
		/// <summary>
		/// A null message throws here on ToString, unlike Unity, which logs it as Null.
		/// </summary>
		public static void Log(object message){
			Engine.Print(message.ToString());
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute {
	}

	// Saved values, kept in a plain text file (one "type key value" line each) so that they are there at the next start.
	public static class PlayerPrefs {
		public static string path = "PlayerPrefs.txt";
		static Dictionary<string, object> values;

		static Dictionary<string, object> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, object>();
					if (File.Exists(path)) {
						foreach (string line in File.ReadAllLines(path)) {
							string[] part = line.Split('\t');
							values[part[1]] = part[0] == "int" ? int.Parse(part[2]) : part[0] == "float" ? (object) float.Parse(part[2], CultureInfo.InvariantCulture) : part[2];
						}
					}
				}
				return values;
			}
		}

		internal static void Reload(){
			values = null;
		}

		static T Get<T>(string key, T defaultValue){
			return Values.TryGetValue(key, out object value) && value is T found ? found : defaultValue;
		}

		/// <summary>
		/// Rewrites the whole file on every set, so each value is on disk at once. Unity instead
		/// keeps changes in memory until PlayerPrefs.Save or quit.
		/// </summary>
		static void Set(string key, object value){
			Values[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> entry in values) {
				string type = entry.Value is int ? "int" : entry.Value is float ? "float" : "string";
				lines.Add(type + "\t" + entry.Key + "\t" + Convert.ToString(entry.Value, CultureInfo.InvariantCulture));
			}
			File.WriteAllLines(path, lines);
		}

		public static bool HasKey(string key){
			return Values.ContainsKey(key);
		}

		public static int GetInt(string key){
			return Get(key, 0);
		}

		public static int GetInt(string key, int defaultValue){
			return Get(key, defaultValue);
		}

		public static float GetFloat(string key){
			return Get(key, 0f);
		}

		public static float GetFloat(string key, float defaultValue){
			return Get(key, defaultValue);
		}

		public static string GetString(string key){
			return Get(key, string.Empty);
		}

		public static string GetString(string key, string defaultValue){
			return Get(key, defaultValue);
		}

		public static void SetInt(string key, int value){
			Set(key, value);
		}

		public static void SetFloat(string key, float value){
			Set(key, value);
		}

		public static void SetString(string key, string value){
			Set(key, value);
		}
	}

	public static class Application {
		public static int loadedLevel {
			get { return Engine.loadedLevel; }
		}

		public static void LoadLevel(int index){
			Engine.RequestLoad(index);
		}

		public static void LoadLevel(string name){
			Engine.RequestLoad(Engine.IndexOf(name));
		}

		public static AsyncOperation LoadLevelAsync(string name){
			return Engine.RequestAsync(Engine.IndexOf(name));
		}

		public static void OpenURL(string url){
			Engine.Print("[url] " + url);
		}

		public static void Quit(){
			Engine.Print("[quit]");
			Engine.quit = true;
		}
	}

	public class YieldInstruction {
	}

	public class WaitForSeconds : YieldInstruction {
		internal readonly float seconds;

		public WaitForSeconds(float seconds){
			this.seconds = seconds;
		}
	}

	// A scene loading in the background; it switches, and is done, once allowSceneActivation is true.
	public class AsyncOperation : YieldInstruction {
		public bool allowSceneActivation = true;
		public bool isDone;
		internal readonly int level;

		internal AsyncOperation(int level){
			this.level = level;
		}
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Behaviour {
		public float volume = 1f;
		public AudioClip clip;
		public bool loop;
		public bool isPlaying;

		public void Play(){
			isPlaying = true;
			Heard(clip, loop ? "[music] " : "[sound] ");
		}

		public void PlayOneShot(AudioClip shot){
			Heard(shot, "[sound] ");
		}

		void Heard(AudioClip sound, string kind){
			if (volume > 0 && sound) {
				Engine.Print(kind + sound.name);
			}
		}
	}

	public class AnimationState {
		public string name;
		public float speed = 1f;
		public float time;
		public float length;
	}

	public class Animation : Behaviour, IEnumerable {
		readonly List<AnimationState> states = new List<AnimationState>();

		public AnimationState this[string name] {
			get { return states.Find(state => state.name == name); }
		}

		/// <summary>
		/// Takes a name and a length instead of Unity's AnimationClip and name. It only records a
		/// state with speed 1 and time 0, and no clip is held.
		/// </summary>
		public void AddClip(string name, float length){
			states.Add(new AnimationState { name = name, length = length });
		}

		public IEnumerator GetEnumerator(){
			return states.GetEnumerator();
		}

		/// <summary>
		/// Only prints the name and a direction taken from the sign of the state's speed; no
		/// state's time advances. An unknown name throws here, where Unity's Play returns false.
		/// </summary>
		public void Play(string animation){
			Engine.Print("[anim] " + gameObject.name + " " + animation + (this[animation].speed < 0 ? " backward" : " forward"));
		}
	}

	public class Collider : Behaviour {
	}

	public class CapsuleCollider : Collider {
	}

	public class BoxCollider : Collider {
	}

	public class MeshRenderer : Behaviour {
	}

	public enum ForceMode {
		Acceleration
	}

	// No physics is simulated: the body keeps what it is given, except that a kinematic body takes no force.
	public class Rigidbody : Component {
		public bool useGravity;
		public bool isKinematic;
		public Vector3 force;

		/// <summary>
		/// The ForceMode argument is ignored and the vector is just summed into force. In Unity,
		/// the mode decides how the force changes the body's velocity.
		/// </summary>
		public void AddForce(Vector3 added, ForceMode mode){
			if (!isKinematic) {
				force += added;
			}
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z){
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 one {
			get { return new Vector3(1, 1, 1); }
		}

		public static Vector3 up {
			get { return new Vector3(0, 1, 0); }
		}

		public static Vector3 forward {
			get { return new Vector3(0, 0, 1); }
		}

		public static Vector3 operator +(Vector3 a, Vector3 b){
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b){
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator *(Vector3 a, float d){
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public override string ToString(){
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Quaternion {
		public float x;
		public float y;
		public float z;
		public float w;

		public Quaternion(float x, float y, float z, float w){
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity {
			get { return new Quaternion(0, 0, 0, 1); }
		}

		// Degrees about z, then x, then y, as the engine turns them.
		public static Quaternion Euler(float x, float y, float z){
			return Axis(y, new Vector3(0, 1, 0)) * Axis(x, new Vector3(1, 0, 0)) * Axis(z, new Vector3(0, 0, 1));
		}

		static Quaternion Axis(float degrees, Vector3 axis){
			double half = degrees * Mathf.Deg2Rad / 2;
			float s = (float) Math.Sin(half);
			return new Quaternion(axis.x * s, axis.y * s, axis.z * s, (float) Math.Cos(half));
		}

		public Vector3 eulerAngles {
			get {
				double ex = Math.Asin(Math.Clamp(-2 * (y * z - w * x), -1, 1));
				double ey = Math.Atan2(2 * (x * z + w * y), 1 - 2 * (x * x + y * y));
				double ez = Math.Atan2(2 * (x * y + w * z), 1 - 2 * (x * x + z * z));
				return new Vector3(Degrees(ex), Degrees(ey), Degrees(ez));
			}
		}

		static float Degrees(double radians){
			double degrees = radians * Mathf.Rad2Deg % 360;
			return (float) (degrees < 0 ? degrees + 360 : degrees);
		}

		public static Quaternion operator *(Quaternion a, Quaternion b){
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v){
			Vector3 t = Cross(q, v) * 2;
			return v + t * q.w + Cross(q, t);
		}

		static Vector3 Cross(Quaternion u, Vector3 v){
			return new Vector3(u.y * v.z - u.z * v.y, u.z * v.x - u.x * v.z, u.x * v.y - u.y * v.x);
		}
	}

	public static class Mathf {
		public const float Deg2Rad = (float) (Math.PI / 180);
		public const float Rad2Deg = (float) (180 / Math.PI);

		public static float Lerp(float a, float b, float t){
			return a + (b - a) * Math.Clamp(t, 0f, 1f);
		}

		public static float LerpAngle(float a, float b, float t){
			float delta = ((b - a) % 360 + 360) % 360;
			if (delta > 180) {
				delta -= 360;
			}
			return a + delta * Math.Clamp(t, 0f, 1f);
		}
	}
}
