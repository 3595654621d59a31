/*
 * Wraps the OpenGL ES 2.0 calls that build a shader program and textures, and must run while a GL
 * context is current. LoadShader compiles one stage and LoadProgram links a vertex and a fragment
 * stage. Both log the driver's info log, delete the failed object and throw
 * InvalidOperationException, so a caller gets either a valid handle or an exception. The
 * LoadTexture overloads decode a bitmap from a resource or file path and upload it to a new or
 * given 2D texture with linear filtering and edge clamping.
 */
using System;
using OpenTK.Graphics.ES20;
using Android.Util;
using Android.Graphics;
using Android.App;
using Android.Opengl;
using Android.Content;

namespace DirectView
{
	public class OpenTKUtils
	{
		public OpenTKUtils ()
		{
		}

		public static int LoadShader (ShaderType type, string source)
		{
			int shader = GL.CreateShader(type);
			if (shader == 0) {
				throw new InvalidOperationException ("Unable to create shader");
			}

			int[] logLength = new int[1];

			// logLength[0] holds the log length first, then the length actually written.
			GL.ShaderSource (shader, 1, new string[]{ source }, (int[]) null);
			GL.CompileShader (shader);

			int isCompiled = 0;
			GL.GetShader(shader, ShaderParameter.CompileStatus, out isCompiled);

			// A status of 0 means compilation failed; the shader is deleted before throwing so no
			// handle is left behind.
			if (isCompiled == 0) {
				logLength [0] = 0;
				GL.GetShader (shader, ShaderParameter.InfoLogLength, out logLength[0]);

				if (logLength [0] > 0) {
					// The builder is sized to the reported log length so the whole log fits in one
					// read.
					System.Text.StringBuilder sb = new System.Text.StringBuilder(logLength[0]);
					GL.GetShaderInfoLog (shader, logLength [0], out logLength[0], sb);
					Log.Debug ("GL2", "Couldn't compile shader: " + sb.ToString());
				}
				GL.DeleteShader (shader);
				throw new InvalidOperationException ("Unable to compile shader of type : " + type.ToString());
			}
			return shader;
		}

		public static int LoadProgram (int vertexShader, int fragmentShader)
		{
			int program = GL.CreateProgram ();
			if (program == 0) {
				throw new InvalidOperationException ("Unable to create program");
			}
		
			GL.AttachShader (program, vertexShader);
			GL.AttachShader (program, fragmentShader);

			GL.LinkProgram (program);

			int linked;
			GL.GetProgram(program, ProgramParameter.LinkStatus, out linked);

			// Same pattern as LoadShader: log, delete the program object, then throw, so a failed
			// link never returns a handle.
			if (linked == 0) {
			
				int logLength;
				GL.GetProgram(program, ProgramParameter.InfoLogLength, out logLength);
				if (logLength > 0) {
					System.Text.StringBuilder sb = new System.Text.StringBuilder(logLength);
					GL.GetProgramInfoLog (program, logLength, out logLength, sb);
					Log.Debug ("GL2", "Couldn't link program: " + sb.ToString());
				}
				GL.DeleteProgram (program);
				throw new InvalidOperationException ("Unable to link program");
			}
			return program;
		}

		public static int LoadTexture (int resourceId)
		{
			Bitmap bitmap = BitmapFactory.DecodeResource (Application.Context.Resources, resourceId);
			// The bitmap overload returns -1 when decoding gave null; otherwise the pixels are
			// already in the texture, so the bitmap is recycled to free its memory at once.
			int id = LoadTexture (bitmap);
			if (bitmap != null)
				bitmap.Recycle ();
			return id;
		}

		public static int LoadTexture (string filename)
		{
			if (String.IsNullOrEmpty (filename)) {
				throw new ArgumentException (filename);
			}

			// A missing file gives -1, the same value as a failed decode, rather than an
			// exception; only a null or empty name throws.
			if (System.IO.File.Exists (filename) == false) { 
				return -1;
			}

			Java.IO.File file = new Java.IO.File (filename);
			Bitmap bitmap = BitmapFactory.DecodeFile (file.AbsolutePath);
			int id = LoadTexture (bitmap);
			if (bitmap != null)
				bitmap.Recycle ();
			return id;
		}

		public static int LoadTexture (Bitmap bitmap)
		{
			if (bitmap == null) {
				return -1;
			}

			int id = GL.GenTexture ();
			GL.BindTexture (TextureTarget.Texture2D, id);
			// Linear filtering without mipmaps plus clamp-to-edge wrapping are the settings OpenGL
			// ES 2.0 requires for a texture whose sides are not powers of two to sample correctly.
			GL.TexParameter (TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)All.Linear);
			GL.TexParameter (TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)All.Linear);
			GL.TexParameter (TextureTarget.Texture2D, TextureParameterName.TextureWrapS, (int)All.ClampToEdge);
			GL.TexParameter (TextureTarget.Texture2D, TextureParameterName.TextureWrapT, (int)All.ClampToEdge);

			// Uploads level 0 into the texture bound above, which stays bound after the method
			// returns.
			GLUtils.TexImage2D ((int)All.Texture2D, 0, bitmap , 0);
			return id;
		}

		/// <summary>
		/// Unlike the static overloads, this one fills a texture id the caller already generated
		/// instead of creating a new one.
		/// </summary>
		void LoadTexture (Context context, int resourceId, int tex_id)
		{
			GL.BindTexture (TextureTarget.Texture2D, tex_id);
			GL.TexParameter (TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)All.Linear);
			GL.TexParameter (TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)All.Linear);
			GL.TexParameter (TextureTarget.Texture2D, TextureParameterName.TextureWrapS, (int)All.ClampToEdge);
			GL.TexParameter (TextureTarget.Texture2D, TextureParameterName.TextureWrapT, (int)All.ClampToEdge);
			Android.Graphics.Bitmap bitmap = Android.Graphics.BitmapFactory.DecodeResource (context.Resources, resourceId);
			Android.Opengl.GLUtils.TexImage2D ((int)All.Texture2D, 0, bitmap, 0);
			bitmap.Recycle ();
		}
	}
}
