/*
 * Wraps a whole texture in a sprite with a centred pivot; a null texture gives null.
 */
using UnityEngine;
using UnityEngine.Sprites;

public class AltasUtils
{
	public static Sprite CreateSpriteFromTexture(Texture2D texture)
	{
		if (texture == null)
		{
			return null;
		}
		return Sprite.Create(texture, new Rect(0.0f, 0.0f, (float) texture.width, (float) texture.height), new Vector2(0.5f, 0.5f));
	}


}
