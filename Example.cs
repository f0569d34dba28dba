/*
 * Builds one object holding a sprite renderer, a BackgroundResizer and a ScrollUV. It then runs
 * the resizer's Start and the scroller's Update once each and reports the resulting scale and
 * texture offset.
 */
using System;
using UnityEngine;

public static class Example
{
	public static SpriteRenderer Build(int screenWidth, int screenHeight, float orthographicSize, float spriteWidth, float spriteHeight, float seconds)
	{
		Screen.width = screenWidth;
		Screen.height = screenHeight;
		GameObject gameObject = new();
		SpriteRenderer spriteRenderer = gameObject.AddComponent<SpriteRenderer>();
		spriteRenderer.sprite = new Sprite { bounds = new(new(spriteWidth, spriteHeight, 0)) };
		BackgroundResizer resizer = gameObject.AddComponent<BackgroundResizer>();
		resizer.myCamera = new Camera { orthographicSize = orthographicSize };
		ScrollUV scroll = gameObject.AddComponent<ScrollUV>();
		// Screen size and camera are set before Start, and Time.time before Update, because
		// nothing else calls these methods here.
		resizer.Start();
		Time.time = seconds;
		scroll.Update();
		return spriteRenderer;
	}

	public static void Main(string[] args)
	{
		// Arguments in order are screen width, screen height, orthographic size, sprite width,
		// sprite height and seconds; a missing or non-numeric argument throws.
		SpriteRenderer spriteRenderer = Build(int.Parse(args[0]), int.Parse(args[1]), float.Parse(args[2]), float.Parse(args[3]), float.Parse(args[4]), float.Parse(args[5]));
		Console.WriteLine($"scale: {spriteRenderer.transform.localScale}\noffset: {spriteRenderer.material.mainTextureOffset}");
	}
}
