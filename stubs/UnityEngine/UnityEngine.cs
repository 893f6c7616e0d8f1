// A plain stand-in for the Unity engine, which can't run here: only what src/ calls, plus the engine's part in calling the scripts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
		public static Vector2 operator /(Vector2 a, float d) => new Vector2(a.x / d, a.y / d);
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 right => new Vector3(1, 0, 0);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
	}

	public struct Color { public static Color white; }

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public struct Touch { public int fingerId; public Vector2 position; }
	public struct RaycastHit { public Transform transform; }
	public static class Screen { public static int width, height; }
	public static class Application { public static int loadedLevel; }
	public class Camera { }
	public class Collision { public Transform transform; }

	public class Transform
	{
		public string name;
		public Vector3 position;
	}

	public class Texture2D
	{
		public string name;
		public int width, height;
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}

	public class GameObject
	{
		static readonly List<GameObject> all = new List<GameObject>();
		public string tag;
		public Transform transform = new Transform();
		public GameObject(string name) { transform.name = name; all.Add(this); }
		/// <summary>
		/// Returns null when nothing has the tag, where Unity throws for a tag that is not defined.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => all.FirstOrDefault(g => g.tag == tag);
	}

	public class Collider
	{
		internal static readonly List<Collider> all = new List<Collider>();
		public Transform transform;
		public Vector3 size;
		public Collider(Transform transform, Vector3 size) { this.transform = transform; this.size = size; all.Add(this); }
	}

	public static class Physics
	{
		/// <summary>
		/// Treats every collider as an unrotated box at its transform's position, where Unity also
		/// applies rotation and scale.
		/// </summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance)
		{
			hit = default;
			float[] o = { origin.x, origin.y, origin.z }, d = { direction.x, direction.y, direction.z };
			foreach (var c in Collider.all)
			{
				var p = c.transform.position;
				float[] centre = { p.x, p.y, p.z }, half = { c.size.x / 2, c.size.y / 2, c.size.z / 2 };
				float near = float.NegativeInfinity, far = float.PositiveInfinity;
				for (int i = 0; i < 3; i++)
				{
					float lo = centre[i] - half[i] - o[i], hi = centre[i] + half[i] - o[i];
					if (d[i] == 0) { if (lo > 0 || hi < 0) near = float.PositiveInfinity; continue; }
					near = Math.Max(near, Math.Min(lo / d[i], hi / d[i]));
					far = Math.Min(far, Math.Max(lo / d[i], hi / d[i]));
				}
				if (near >= 0 && near <= far && near <= maxDistance) { maxDistance = near; hit.transform = c.transform; }
			}
			return hit.transform != null;
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> keys = new Dictionary<string, int>();
		public static void SetInt(string key, int value) => keys[key] = value;
		public static void Save() => File.WriteAllLines("PlayerPrefs.txt", keys.Select(k => k.Key + "=" + k.Value));
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivot) => GUI.rotation += angle;
	}

	public static class GUI
	{
		internal static float rotation;
		public static void DrawTexture(Rect r, Texture2D t) => Console.WriteLine($"{t.name} at {r.x},{r.y} size {r.width}x{r.height} rotated {rotation}");
	}

	public static class Debug
	{
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}

	public class MonoBehaviour
	{
		public Transform transform = new Transform();
		public static void print(object message) => Console.WriteLine(message);
		/// <summary>
		/// Silently skips a missing method and calls only this script, unlike Unity, which by
		/// default logs an error and reaches every component on the object.
		/// </summary>
		public void SendMessage(string methodName) =>
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(this, null);
	}
}
