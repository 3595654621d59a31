/*
 * An OpenGL ES 2.0 view that shows one DICOM image as a textured quad and lets the caller pan,
 * zoom and change window level and width. Image data lives in the shared dicomUtils object. After
 * any change to its frame or window values, UpdateImage rebuilds the texture from its RGBA buffer,
 * reshapes the quad to the image, and raises events so listeners can refresh. SetupCamera turns
 * ScaleFactor and TranslationFactor into the matrix RenderQuads applies each frame. OnLoad must
 * run before a file is shown, since it builds the shader program and quad arrays.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Util;
using Android.OS;
using Android.Runtime;
using Android.Graphics;

using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.ES20;
using OpenTK.Platform.Android;

namespace DirectView
{
	public class SectionView : AndroidGameView
	{

	    private const float DegreeToRadian = (float)Math.PI / 180f;
	    Vector2 viewport;

	    int program = -1;

	    Matrix4 projectionMatrix;
	    Matrix4 viewMatrix;
	    Matrix4 modelViewProjectionMatrix;

	    int textureId = -1;

		/// <summary>
		/// The view keeps no image state of its own: window values, frame index, size and pixels
		/// are read from and written to this object.
		/// </summary>
		public DICOMUtils dicomUtils = new DICOMUtils ();

		bool FirstTimeLoad = true;

		public string FirstTimeFilename;

		public SectionView (Context context) : base (context)
		{
			Initialize ();
		}

		public SectionView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Initialize ();
		}

		void Initialize ()
		{
			// Initialize Dicom
			dicomUtils.InitializeDicom ();
		}

	    /// <summary>
	    /// Size of the visible world extent along the shorter screen axis; smaller values zoom in.
	    /// TranslationFactor shifts the camera in the same world units.
	    /// </summary>
	    private float ScaleFactor = 1.0f;

	    private Vector2 TranslationFactor = Vector2.Zero;
	    private Vector2 ScaleFocusPoint = Vector2.Zero;

	    float[] verticesQuad;
	    float[] texCoordQuad;
	    uint[] indicesQuad;
	    float[] color;

	    int programHandle;

		/// <summary>
		/// Gates drawing in OnRenderFrame and OnResize; it is set only by OpenDicomFile, so a
		/// failed open also stops drawing the previous image.
		/// </summary>
		bool _DicomFileLoaded = false;

	    protected override void OnLoad (EventArgs e)
	    {
	        base.OnLoad (e);

			// Setup runs only on the first OnLoad. A file named in FirstTimeFilename before then
			// is opened with update set, so listeners are notified, or an alert shows on failure.
			if (FirstTimeLoad) 
			{
				SetupOpenGL ();
				if (!string.IsNullOrEmpty (FirstTimeFilename)) {
					OpenDicomFile (FirstTimeFilename, false, true);
				}
				FirstTimeLoad = false;
			}
	    }

		void SetupOpenGL2 ()
		{
			viewport = new Vector2(this.Height, this.Width);

			string vertexShaderSrc = 
				"attribute vec4 vPosition;    \nvoid main()                  \n{                            \n   gl_Position = vPosition;  \n}                            \n";

			string fragmentShaderSrc = "precision mediump float;\n" +
				"void main()                                  \n" +
				"{                                            \n" +
				"  gl_FragColor = vec4 (1.0, 0.0, 0.0, 1.0);  \n" +
				"}                                            \n";

			int vertexShader = OpenTKUtils.LoadShader (ShaderType.VertexShader, vertexShaderSrc);
			int fragmentShader = OpenTKUtils.LoadShader (ShaderType.FragmentShader, fragmentShaderSrc);

			program = OpenTKUtils.LoadProgram (vertexShader, fragmentShader);
		}

		void SetupOpenGL ()
		{
			viewport = new Vector2(this.Height, this.Width);

			color = new float[]{ 1f, 1f, 1f, 1f};

			// Shader sources are read from the app's assets, so the attribute and uniform names
			// used in RenderQuads must be defined there.
			string vertexShaderSrc = AndroidUtils.ContentFromAssets ("vertex.vsh"); 

			int vertexShader = OpenTKUtils.LoadShader (ShaderType.VertexShader, vertexShaderSrc);

			string fragmentShaderSrc = AndroidUtils.ContentFromAssets ("fragment.fsh"); 

			int fragmentShader = OpenTKUtils.LoadShader (ShaderType.FragmentShader, fragmentShaderSrc);

			programHandle = OpenTKUtils.LoadProgram (vertexShader, fragmentShader);

			// A unit square at z = 0, listed counterclockwise from the top right;
			// UpdateRenderObjects later rewrites its y values and two texture u values to fit the
			// image.
			verticesQuad = new float[] { 0.5f, 0.5f, 0f, // Position 0
				-0.5f, 0.5f, 0f, // Position 1
				-0.5f, -0.5f, 0f, // Position 2
				0.5f, -0.5f, 0f };// Position 3

			texCoordQuad = new float[] { 0f, 0f, // TexCoord 0 
				1f, 0f, // TexCoord 1
				1f, 1f, // TexCoord 2
				0f, 1f }; // TexCoord 3

			indicesQuad = new uint[] { 0, 1, 2, 0, 2, 3 };
		}

		public string OpenDicomFile (string filename, bool fromAssets, bool update)
		{
			string error;
			// Returns null on success and the loader's error text on failure; update decides
			// whether the alert or listener updates happen now or are left to the caller.
			bool success = dicomUtils.OpenDicomFile (filename, fromAssets, false, out error);

			if (update)
				PostOpenDicomFile (success, error);

			_DicomFileLoaded = success;
			if (success == false)
				return error;
			else
				return null;
		}

		public void PostOpenDicomFile (bool success, string info)
		{
			if (success == false)
			{
				// On failure only an alert is shown, and the method returns without touching the
				// texture or raising any event.
				AlertDialog.Builder alert = new AlertDialog.Builder (this.Context);
				alert.SetTitle ("Info");
				alert.SetMessage (info);
				alert.SetPositiveButton ("OK", (d, e) => 
					{
						return;
					});
				alert.Show ();
				return;
			}

			// After the texture is rebuilt, listeners are called in a fixed order: window values,
			// then annotation text, then frame and series data.
			UpdateImage ();

			if (evtUpdateWindowLevelWidth != null) {
				evtUpdateWindowLevelWidth (dicomUtils.windowLevel, dicomUtils.windowWidth, dicomUtils.bitsStored);
			}

			if (evtUpdateAnnotationInfo != null) {
				evtUpdateAnnotationInfo (dicomUtils.patientName,
					dicomUtils.patientID, dicomUtils.patientBirth,
					dicomUtils.patientSex, dicomUtils.modality,
					dicomUtils.manufacturer, dicomUtils.institution);
			}

			if (evtFinishLoading != null) {
				evtFinishLoading (dicomUtils.numberOfFrames, dicomUtils.currentFrame, dicomUtils.seriesFilenames, dicomUtils.currentFilenameIndex);
			}
		}

		public void UpdateImageFrame (int frame)
		{
			UpdateImage (frame);

			if (evtUpdateWindowLevelWidth != null) {
				evtUpdateWindowLevelWidth (dicomUtils.windowLevel, dicomUtils.windowWidth, dicomUtils.bitsStored);
			}
		}

		public delegate void UpdateWindowLevelWidthDelegate (float level, float width, int bits);
	    public event UpdateWindowLevelWidthDelegate evtUpdateWindowLevelWidth;

		public delegate void FinishLoadingDelegate (int numberOfFrames, int frame, List<DICOMUtils.FilenameWithSliceLocation> seriesFilenames, int currentFilenameIndex);
		public event FinishLoadingDelegate evtFinishLoading;

		public delegate void UpdateAnnotationInfoDelegate(string patientName, string patientID, string patientBirth, string patientSex, string modality, string manufacturer, string institution);
		public event UpdateAnnotationInfoDelegate evtUpdateAnnotationInfo;

	    public void DefaultWindowLevelWidth()
	    {
	        dicomUtils.DefaultWindowLevelWidth();
	        UpdateImage();

			if (evtUpdateWindowLevelWidth != null) {
				evtUpdateWindowLevelWidth (dicomUtils.windowLevel, dicomUtils.windowWidth, dicomUtils.bitsStored);
			}
	    }

		public void UseWindowPreset(string preset)
		{
			dicomUtils.UseWindowPreset (preset);
			UpdateImage ();

			if (evtUpdateWindowLevelWidth != null) {
				evtUpdateWindowLevelWidth (dicomUtils.windowLevel, dicomUtils.windowWidth, dicomUtils.bitsStored);
			}
		}

	    public void AutoWindowLevelWidth ()
	    {
	        dicomUtils.AutoWindowLevelWidth();
	        UpdateImage ();

			if (evtUpdateWindowLevelWidth != null) {
				evtUpdateWindowLevelWidth (dicomUtils.windowLevel, dicomUtils.windowWidth, dicomUtils.bitsStored);
			}
	    }

	    void UpdateImage ()
	    {
	        bool result = dicomUtils.UpdateImage ();

	        if (!result)
	            return;
	        UpdateImageToOpenGL ();
	    }

		void UpdateImage (int frame)
		{
			// Moves dicomUtils to the requested frame before regenerating pixels; when its
			// UpdateImage reports false, the old texture stays in place.
			dicomUtils.UpdateFrameOrFilenameIndex (frame);
			bool result = dicomUtils.UpdateImage ();

			if (!result)
				return;
			UpdateImageToOpenGL ();
		}

	    void UpdateImageToOpenGL ()
	    {
	        // textureId starts at -1, meaning no texture yet; the old one is deleted before each
	        // rebuild so repeated updates do not pile up GL textures.
	        if (textureId >= 0)
	        {
	            GL.DeleteTexture (textureId);
	        }
	        // The texture is widthPowerOf2 texels wide while the image is only width wide;
	        // UpdateRenderObjects compensates for the padding.
	        textureId = TexLib.TexUtil.CreateRGBATexture (dicomUtils.widthPowerOf2, dicomUtils.height, dicomUtils.rgba);

	        UpdateRenderObjects ();
	        Log.Debug ("SectionView", "TextureId:" + textureId.ToString ());
	    }

	    void UpdateRenderObjects ()
	    {
	        // Example: width 300 in a 512-wide texture gives scale 0.586, so the u of vertices 1
	        // and 2 (slots 2 and 4) stops before the padding columns. Height 400 gives ratio
	        // 1.333, so the quad stays 1 unit wide and its top and bottom y values (slots 1, 4 and
	        // 7, 10) become ±0.667, keeping the image's proportions.
	        float scale = (float)dicomUtils.width / dicomUtils.widthPowerOf2;
	        float ratio = (float)dicomUtils.height / dicomUtils.width;
	        texCoordQuad [2] = scale;
	        texCoordQuad [4] = scale;
	        verticesQuad [1] = ratio / 2f;
	        verticesQuad [4] = ratio / 2f;
	        verticesQuad [7] = -ratio / 2f;
	        verticesQuad [10] = -ratio / 2f;
	    }

		protected override void CreateFrameBuffer ()
		{

			// An ES 2.0 context is requested for both attempts; the exception below is thrown only
			// when the default mode and the explicit fallback mode both fail.
			ContextRenderingApi = GLVersion.ES2;
			try
			{ 
				Android.Util.Log.Verbose("GLCube", "Loading with default settings");
				base.CreateFrameBuffer ();
				return;
			}
			catch(Exception ex)
			{ 
				Android.Util.Log.Verbose("GLCube", "{0}", ex); 
			}

			// This is a graceful fallback if the defaults are not met on the device
			// Such is the case with the DROID / Milestone and its 16 bit depth buffer
			try
			{ 
				Android.Util.Log.Verbose("GLCube", "Loading with custom Android settings (low mode)");
				GraphicsMode = new AndroidGraphicsMode(0, 0, 0, 0, 0, false);
				base.CreateFrameBuffer();
				return;
			}
			catch(Exception ex) 
			{
				Android.Util.Log.Verbose("GLCube", "{0}", ex); 
			}

			// If this point is reached, no hardware config works
			throw new Exception("Can't load egl, aborting");
		}

	    protected override void OnResize (EventArgs e)
	    {
	        // Stores the new size and makes the context current for the GL calls that follow. It
	        // then rebuilds the camera and redraws at once if an image is loaded.
	        viewport.Y = this.Height;
	        viewport.X = this.Width;
	        MakeCurrent ();

	        SetupCamera ();

			if (_DicomFileLoaded) {
				RenderObjects ();
			}
	    }

	    void SetupCamera ()
	    {
	        GL.Viewport (0, 0, (int)viewport.X, (int)viewport.Y);

	        // The orthographic box keeps ScaleFactor on the shorter side. A 1080x1920 portrait
	        // view gives ratio 0.5625 and, at ScaleFactor 1, a box 1 wide by about 1.78 tall, so
	        // the unit-wide quad fills the width.
	        float ratio = (float)viewport.X / viewport.Y;

	        if (ratio > 1){ //Height < Width 
	            // The eye sits at z = -5 and the quad at z = 0, so the near and far planes at 3
	            // and 7 keep the quad inside the clip volume.
	            projectionMatrix = Matrix4.CreateOrthographic (ratio * ScaleFactor, ScaleFactor, 3.0f, 7.0f);
	        } else {
	            projectionMatrix = Matrix4.CreateOrthographic (ScaleFactor, ScaleFactor / ratio, 3.0f, 7.0f);
	        }

	        // Eye and target move together, so TranslationFactor pans without tilting. Looking
	        // along +z with y up puts world +x on the screen's left, so texture u = 0, at vertex x
	        // = +0.5, lands on the left edge.
	        viewMatrix = Matrix4.LookAt (TranslationFactor.X, TranslationFactor.Y, -5f, 
	            TranslationFactor.X, TranslationFactor.Y, 0f, 0f, 1f, 0f);

	        // OpenTK matrices use row vectors, so this product applies the view first, then the
	        // projection.
	        modelViewProjectionMatrix = viewMatrix * projectionMatrix;
	    }



	    void RenderQuads ()
	    {
	        GL.ClearColor (Color4.Gray);
	        GL.Clear (ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

	        // A name not found in the linked program gives location -1, so these strings must
	        // match the shader assets exactly.
	        GL.UseProgram (programHandle);

	        int mvpUniformIndex = GL.GetUniformLocation (programHandle, "u_mvp_matrix");
	        GL.UniformMatrix4 (mvpUniformIndex, false, ref modelViewProjectionMatrix);

	        int positionIndex = GL.GetAttribLocation (programHandle, "a_position");
	        // The arrays are read from client memory at each draw, so changes made by
	        // UpdateRenderObjects show on the next frame with no buffer upload.
	        GL.VertexAttribPointer<float> (positionIndex, 3, VertexAttribPointerType.Float, false, 0, verticesQuad);
	        GL.EnableVertexAttribArray (positionIndex);

	        int texCoordIndex = GL.GetAttribLocation (programHandle, "a_texCoord");
	        GL.VertexAttribPointer<float> (texCoordIndex, 2, VertexAttribPointerType.Float, false, 0, texCoordQuad);
	        GL.EnableVertexAttribArray (texCoordIndex);


	        int textureUniformIndex = GL.GetUniformLocation (programHandle, "s_tex0");

	        GL.ActiveTexture (TextureUnit.Texture0);
	        GL.BindTexture (TextureTarget.Texture2D, textureId);
	        GL.Uniform1 (textureUniformIndex, 0);

	        int colorUniformIndex = GL.GetUniformLocation (programHandle, "u_color");
	        GL.Uniform4 (colorUniformIndex, 1, color);

	        // Four vertices drawn as a fan form triangles 0-1-2 and 0-2-3, the two halves of the
	        // quad.
	        GL.DrawArrays (BeginMode.TriangleFan, 0, 4);
	        GL.DisableVertexAttribArray (positionIndex);
	        GL.DisableVertexAttribArray (texCoordIndex);
	        GL.Finish ();

	        SwapBuffers ();
	    }

	    void RenderTriangle ()
	    {
	        float[] vertices = { 0.0f, 0.5f, 0.0f, 
                -0.5f, -0.5f, 0.0f,
                0.5f, -0.5f, 0.0f };

	        GL.ClearColor (0.7f, 0.7f, 0.7f, 1.0f);
	        GL.Clear (ClearBufferMask.ColorBufferBit);

	        GL.Viewport (0, 0, (int)viewport.X, (int)viewport.Y);

	        // Use the program object
	        GL.UseProgram (program);

	        GL.VertexAttribPointer<float> (0, 3, VertexAttribPointerType.Float, false, 0, vertices);
	        GL.EnableVertexAttribArray (0);

	        GL.DrawArrays (BeginMode.Triangles, 0, 3);
	        GL.Finish ();

	        SwapBuffers ();
	    }

		public string NeedUpdateDicomFile (string filename, bool fromAssets)
		{
			string res = OpenDicomFile (filename, fromAssets, false);
			// On success the listener updates are deferred to the next OnUpdateFrame; on failure
			// nothing is posted, and the error string goes straight back to the caller.
			PostOpenDicomFileFlag = res == null;
			return res;
		}

		/// <summary>
		/// Set by NeedUpdateDicomFile after a successful open and cleared by OnUpdateFrame once
		/// PostOpenDicomFile has run, so the post happens once per open, from the frame loop.
		/// </summary>
		bool PostOpenDicomFileFlag = false;

		protected override void OnUpdateFrame (FrameEventArgs e)
		{
			base.OnUpdateFrame (e);

			// Post Render Flag
			if (PostOpenDicomFileFlag) {
				PostOpenDicomFile (true, "");
				PostOpenDicomFileFlag = false;
			}
		}

		protected override void OnRenderFrame (FrameEventArgs e)
		{
			base.OnRenderFrame (e);	

			if (_DicomFileLoaded) {
				RenderObjects ();
			}
		}

	    void RenderObjects ()
	    {
	        RenderQuads ();
	    }

	    public void UpdateScroll (float deltaX, float deltaY)
	    {
	        // Each step is one tenth of the drag: a drag of 50 in x raises the level by 5, and 50
	        // in y widens the window by 5. Width is floored at 0, but level has no bound.
	        dicomUtils.windowLevel += deltaX / 10.0f;
	        dicomUtils.windowWidth += deltaY / 10.0f;
	        if (dicomUtils.windowWidth < 0) {
	            dicomUtils.windowWidth = 0f;
	        }

	        UpdateImage ();

			if (evtUpdateWindowLevelWidth != null) {
				evtUpdateWindowLevelWidth (dicomUtils.windowLevel, dicomUtils.windowWidth, dicomUtils.bitsStored);
			}
	    }

	    public void ScaleBegin (float x, float y)
	    {
	        // Records the pinch focus so Scale can pan by how far the focus moves between events.
	        ScaleFocusPoint.X = x;
	        ScaleFocusPoint.Y = y;


	    }

	    public void Scale (float scaleFactor, float x, float y)
	    {
	        // A pinch factor above 1 shrinks ScaleFactor and zooms in, for example 1.25 turns 1.0
	        // into 0.8. Only the zoom-out limit of 100 is enforced.
	        ScaleFactor /= scaleFactor;
	        if (ScaleFactor > 100f) {
	            ScaleFactor = 100f;
	        }


	        TranslationFactor.X += (x - ScaleFocusPoint.X) / this.Width; // There is a slight translation offset while zoom in/zoom out

	        // Focus movement is divided by the view size, so a move across the full width pans one
	        // world unit whatever the zoom.
	        TranslationFactor.Y += (y - ScaleFocusPoint.Y) / this.Height;
	        // The focus is saved so the next call pans only by the movement since this one.
	        ScaleFocusPoint.X = x;
	        ScaleFocusPoint.Y = y;


	        // Only the matrix is rebuilt here; the change appears on the next rendered frame.
	        SetupCamera ();
	    }

	    public void GetDICOMInfo (out List<string> dicomTag, out List<string> dicomInfo)
	    {
	        dicomUtils.GetDICOMInfo (out dicomTag, out dicomInfo);

	    }
	}
}
