// Stand-in for the Unity engine's cameras and textures. There is no renderer here: a camera's
// Render fills its target texture with the background colour, as a camera shows an empty scene.
// Pixels are RGBA floats, row by row from the bottom row up, as the engine holds them.
using System;
using System.IO;
using StbImageWriteSharp;

namespace UnityEngine
{
	public enum TextureFormat
	{
		ARGB32,
		RGBAFloat
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	/// <summary>
	/// A colour; HDR values above 1 are allowed.
	/// </summary>
	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public class Camera : Component
	{
		public RenderTexture targetTexture;
		public Color backgroundColor;

		public void Render()
		{
			float[] pixels = targetTexture.pixels;
			for (int i = 0; i < pixels.Length; i += 4)
			{
				pixels[i] = backgroundColor.r;
				pixels[i + 1] = backgroundColor.g;
				pixels[i + 2] = backgroundColor.b;
				pixels[i + 3] = backgroundColor.a;
			}
		}
	}

	public class RenderTexture
	{
		public static RenderTexture active;

		public RenderTexture(int width, int height, int depth)
		{
			this.width = width;
			this.height = height;
			pixels = new float[width * height * 4];
		}

		public int width { get; private set; }

		public int height { get; private set; }

		public float[] pixels { get; private set; }
	}

	/// <summary>
	/// An engine object that a script destroys when done with it. The stand-in's textures live in
	/// managed memory, which the collector frees, so there is no native object to release.
	/// </summary>
	public class Object
	{
		public static void Destroy(Object obj)
		{
		}
	}

	public class Texture2D : Object
	{
		public enum EXRFlags
		{
			CompressZIP
		}

		private readonly int width;
		private readonly int height;
		private readonly float[] pixels;

		public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
		{
			this.width = width;
			this.height = height;
			pixels = new float[width * height * 4];
		}

		/// <summary>
		/// Copies the source rect of the active render texture to destX, destY.
		/// </summary>
		public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
		{
			RenderTexture from = RenderTexture.active;
			for (int y = 0; y < (int)source.height; y++)
			{
				Array.Copy(from.pixels, (((int)source.y + y) * from.width + (int)source.x) * 4,
					pixels, ((destY + y) * width + destX) * 4, (int)source.width * 4);
			}
		}

		public void Apply()
		{
		}

		/// <summary>
		/// A PNG of 8 bits a channel, values clamped to 0..1, top row first.
		/// </summary>
		public byte[] EncodeToPNG()
		{
			byte[] data = new byte[pixels.Length];
			for (int i = 0; i < data.Length; i++)
			{
				int row = height - 1 - i / (width * 4);
				float value = pixels[row * width * 4 + i % (width * 4)];
				data[i] = (byte)Math.Round(Math.Clamp(value, 0f, 1f) * 255);
			}
			using (MemoryStream stream = new MemoryStream())
			{
				new ImageWriter().WritePng(data, width, height, ColorComponents.RedGreenBlueAlpha, stream);
				return stream.ToArray();
			}
		}

		public byte[] EncodeToEXR(EXRFlags flags)
		{
			return ExrEncoder.Encode(pixels, width, height);
		}
	}
}
