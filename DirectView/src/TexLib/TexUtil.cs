using System;

using OpenTK.Graphics.ES20;

namespace TexLib
{
	public static class TexUtil
	{
		/// <summary>
		/// Uploads RGBA bytes, rows from the top, as a new texture with linear filters and
		/// clamp-to-edge wrapping, so a width or height that is not a power of two samples in
		/// ES 2.0. Returns the texture id.
		/// </summary>
		public static int CreateRGBATexture (int width, int height, byte[] rgba)
		{
			int id = GL.GenTexture ();
			GL.BindTexture (TextureTarget.Texture2D, id);
			GL.TexParameter (TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)All.Linear);
			GL.TexParameter (TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)All.Linear);
			GL.TexParameter (TextureTarget.Texture2D, TextureParameterName.TextureWrapS, (int)All.ClampToEdge);
			GL.TexParameter (TextureTarget.Texture2D, TextureParameterName.TextureWrapT, (int)All.ClampToEdge);
			GL.PixelStore (PixelStoreParameter.UnpackAlignment, 1);
			GL.TexImage2D (TextureTarget2d.Texture2D, 0, TextureComponentCount.Rgba, width, height, 0, PixelFormat.Rgba, PixelType.UnsignedByte, rgba);
			return id;
		}
	}
}
