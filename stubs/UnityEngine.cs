// Stand-in for the Unity engine, which is not rebuilt: only the members that src/ and Example.cs call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public record struct Vector2(float x, float y);
	public record struct Vector3(float x, float y, float z);
	public record struct Bounds(Vector3 size);
	public class Sprite { public Bounds bounds; }
	public class Material { public Vector2 mainTextureOffset; }
	/// <summary>
	/// Transform is a plain class here, whereas in Unity it is a Component.
	/// </summary>
	public class Transform { public Vector3 localScale = new(1, 1, 1); }
	/// <summary>
	/// Camera is created with new here, whereas in Unity a Camera is a Component added through
	/// AddComponent.
	/// </summary>
	public class Camera { public float orthographicSize; }
	/// <summary>
	/// Screen size and Time.time are writable fields here, unlike Unity, where they are read-only
	/// and set by the engine.
	/// </summary>
	public static class Screen { public static int width, height; }
	public static class Time { public static float time; }

	public class GameObject
	{
		public Transform transform = new();
		List<Component> components = new();

		/// <summary>
		/// Unlike Unity, adding a component here never calls Awake, Start or Update, so callers
		/// invoke them by hand.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new() { gameObject = this };
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => (T)gameObject.GetComponent(typeof(T));
	}

	public class MonoBehaviour : Component {}
	/// <summary>
	/// material is one plain field here, while Unity's Renderer.material returns a per-renderer
	/// copy made on first access.
	/// </summary>
	public class Renderer : Component { public Material material = new(); }
	public class SpriteRenderer : Renderer { public Sprite sprite; }
}
