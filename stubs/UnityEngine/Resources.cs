// Plain stand-in for the game engine's API, holding only what this project calls.
using System;
using System.IO;
using StbImageSharp;

namespace UnityEngine
{
	public enum TextureFormat
	{
		ARGB32,
	}

	public class Texture2D : Object
	{
		public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
		{
			this.width = width;
			this.height = height;
		}

		public int width { get; internal set; }

		public int height { get; internal set; }
	}

	public static class ImageConversion
	{
		/// <summary>
		/// Decodes PNG or JPEG data and gives the texture the image's size; false when the data
		/// cannot be decoded.
		/// </summary>
		public static bool LoadImage(Texture2D tex, byte[] data)
		{
			ImageResult image;
			try
			{
				image = ImageResult.FromMemory(data, ColorComponents.RedGreenBlueAlpha);
			}
			catch (Exception)
			{
				return false;
			}
			tex.width = image.Width;
			tex.height = image.Height;
			return true;
		}
	}

	public static class Resources
	{
		/// <summary>
		/// The image "path.png" in the Resources folder beside the running program, as a
		/// Texture2D; null when there is none.
		/// </summary>
		public static Object Load(string path)
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
			if (!File.Exists(file))
			{
				return null;
			}
			Texture2D texture = new Texture2D(0, 0, TextureFormat.ARGB32, false);
			return ImageConversion.LoadImage(texture, File.ReadAllBytes(file)) ? texture : null;
		}
	}
}
