/*
 * Checks the scale and offset that Example.Build produces, and that the resizer leaves the scale
 * unchanged without a SpriteRenderer.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
	/// <summary>
	/// The expected scale equals a view 10 high and 20 wide (2 × 5, and 10 × 1600/800) divided by
	/// the 8 × 2 sprite.
	/// </summary>
	[Fact]
	public void ResizerScalesEachAxisToFillTheView() => Assert.Equal(new Vector3(2.5f, 5, 1), Example.Build(1600, 800, 5, 8, 2, 0).transform.localScale);

	[Fact]
	public void ScrollMovesOffsetWithElapsedTime() => Assert.Equal(new Vector2(1.5f, 1.5f), Example.Build(1600, 800, 5, 8, 2, 3).material.mainTextureOffset);

	[Fact]
	public void ResizerLeavesObjectWithoutSpriteRenderer()
	{
		BackgroundResizer resizer = new GameObject().AddComponent<BackgroundResizer>();
		resizer.transform.localScale = new(2, 3, 1);
		resizer.Start();
		Assert.Equal(new Vector3(2, 3, 1), resizer.transform.localScale);
	}
}
