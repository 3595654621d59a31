// Stand-in for Xamarin.Android's OpenTK game view (OpenTK.Platform.Android.AndroidGameView) on
// Debian's Mesa: CreateFrameBuffer makes an OpenGL ES context on a surfaceless EGL display with a
// pbuffer of the view's size, current on the UI thread; Android.App.Host drives OnLoad, OnResize and
// the frames, and reads the last frame back. Mesa is told to use its softpipe driver (unless
// GALLIUM_DRIVER is set already), since llvmpipe's code for the CPU it guesses dies on some Arm CPUs.
using System;
using System.Runtime.InteropServices;
using Android.Content;
using Android.Util;
using OpenTK;
using OpenTK.Graphics;

namespace OpenTK.Graphics
{
	public enum GLVersion { ES1 = 1, ES2 = 2, ES3 = 3 }
}

namespace OpenTK.Platform.Android
{
	public class AndroidGraphicsMode
	{
		public AndroidGraphicsMode (int color, int depth, int stencil, int samples, int buffers, bool stereo)
		{
			Color = color; Depth = depth; Stencil = stencil;
		}
		internal int Color, Depth, Stencil;
	}

	public class AndroidGameView : global::Android.Views.View
	{
		const string Egl = "libEGL.so.1";
		[DllImport (Egl)] static extern IntPtr eglGetPlatformDisplay (int platform, IntPtr nativeDisplay, IntPtr[] attribs);
		[DllImport (Egl)] static extern bool eglInitialize (IntPtr display, out int major, out int minor);
		[DllImport (Egl)] static extern bool eglBindAPI (int api);
		[DllImport (Egl)] static extern bool eglChooseConfig (IntPtr display, int[] attribs, IntPtr[] configs, int size, out int count);
		[DllImport (Egl)] static extern IntPtr eglCreatePbufferSurface (IntPtr display, IntPtr config, int[] attribs);
		[DllImport (Egl)] static extern IntPtr eglCreateContext (IntPtr display, IntPtr config, IntPtr share, int[] attribs);
		[DllImport (Egl)] static extern bool eglMakeCurrent (IntPtr display, IntPtr draw, IntPtr read, IntPtr context);
		[DllImport (Egl)] static extern IntPtr eglGetProcAddress (string name);
		[DllImport (Egl)] static extern IntPtr eglGetCurrentContext ();
		[DllImport (Egl)] static extern int eglGetError ();
		[DllImport ("libc")] static extern int setenv (string name, string value, int overwrite);

		const int EGL_PLATFORM_SURFACELESS_MESA = 0x31DD, EGL_OPENGL_ES_API = 0x30A0, EGL_NONE = 0x3038;

		// one display, surface and context for the process, as one GL context serves the one screen
		static IntPtr display, surface, context;
		static GraphicsContext graphicsContext;
		static GLVersion contextApi;

		internal bool running, paused, created;

		public AndroidGameView (Context context) : base (context) { }
		public AndroidGameView (Context context, IAttributeSet attrs) : base (context) { }

		public GLVersion ContextRenderingApi { get; set; } = GLVersion.ES1;
		public AndroidGraphicsMode GraphicsMode { get; set; } = new AndroidGraphicsMode (32, 16, 0, 0, 2, false);

		public override int Width { get { return global::Android.App.Host.ScreenWidth; } }
		public override int Height { get { return global::Android.App.Host.ContentHeight; } }

		protected internal virtual void CreateFrameBuffer ()
		{
			if (context == IntPtr.Zero) {
				setenv ("GALLIUM_DRIVER", "softpipe", 0);
				display = eglGetPlatformDisplay (EGL_PLATFORM_SURFACELESS_MESA, IntPtr.Zero, null);
				int major, minor;
				if (display == IntPtr.Zero || !eglInitialize (display, out major, out minor))
					throw new InvalidOperationException ("EGL: no display (0x" + eglGetError ().ToString ("x") + ")");
				eglBindAPI (EGL_OPENGL_ES_API);
				int renderable = ContextRenderingApi == GLVersion.ES1 ? 0x0001 : ContextRenderingApi == GLVersion.ES2 ? 0x0004 : 0x0040;
				int channel = GraphicsMode.Color >= 24 ? 8 : GraphicsMode.Color > 0 ? 5 : 0;
				int[] attribs = { 0x3033 /*SURFACE_TYPE*/, 0x0001 /*PBUFFER*/, 0x3040 /*RENDERABLE_TYPE*/, renderable,
					0x3024, channel, 0x3023, channel, 0x3022, channel, 0x3025 /*DEPTH*/, GraphicsMode.Depth, EGL_NONE };
				var configs = new IntPtr [1];
				int count;
				if (!eglChooseConfig (display, attribs, configs, 1, out count) || count == 0)
					throw new InvalidOperationException ("EGL: no config for " + ContextRenderingApi);
				surface = eglCreatePbufferSurface (display, configs [0], new[] { 0x3057 /*WIDTH*/, Width, 0x3056 /*HEIGHT*/, Height, EGL_NONE });
				context = eglCreateContext (display, configs [0], IntPtr.Zero, new[] { 0x3098 /*CLIENT_VERSION*/, (int)ContextRenderingApi, EGL_NONE });
				if (surface == IntPtr.Zero || context == IntPtr.Zero)
					throw new InvalidOperationException ("EGL: no surface or context (0x" + eglGetError ().ToString ("x") + ")");
				contextApi = ContextRenderingApi;
				MakeCurrent ();
				graphicsContext = new GraphicsContext (new ContextHandle (context), eglGetProcAddress, () => new ContextHandle (eglGetCurrentContext ()));
				graphicsContext.LoadAll ();
			} else if (contextApi != ContextRenderingApi) {
				throw new InvalidOperationException ("EGL: the context is " + contextApi + ", not " + ContextRenderingApi);
			}
			MakeCurrent ();
		}

		public void MakeCurrent ()
		{
			eglMakeCurrent (display, surface, surface, context);
		}

		/// <summary>The pbuffer keeps the frame as drawn, so the host can read it after the swap.</summary>
		public void SwapBuffers () { }

		public void Run () { running = true; }
		public void Pause () { paused = true; }
		public void Resume () { paused = false; }

		protected internal virtual void OnLoad (EventArgs e) { }
		protected internal virtual void OnResize (EventArgs e) { }
		protected internal virtual void OnUpdateFrame (FrameEventArgs e) { }
		protected internal virtual void OnRenderFrame (FrameEventArgs e) { }

		internal void Frame ()
		{
			if (!created) {
				created = true;
				CreateFrameBuffer ();
				OnLoad (EventArgs.Empty);
				OnResize (EventArgs.Empty);
			}
			MakeCurrent ();
			OnUpdateFrame (new FrameEventArgs (1.0 / 60));
			OnRenderFrame (new FrameEventArgs (1.0 / 60));
		}
	}
}
