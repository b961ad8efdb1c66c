// Stand-in for the engine's renderer (not the project's code). A camera's Apply() starts a frame; every
// submitted mesh is kept with its world transform and that camera until the next frame, so a run
// can print what was drawn, together with the shown model instances, and where each lands on the screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using A;

namespace Renderer
{
	public sealed class Scene : IMeshService, IMeshFactory
	{
		public sealed class Drawn
		{
			public Mesh mesh;

			public Matrix transform;

			public CameraLayer camera;
		}

		/// <summary>The screen the engine is given.</summary>
		public readonly RootContext screen;

		/// <summary>The screen's width over its height.</summary>
		public float Aspect
		{
			get { return screen.width / screen.height; }
		}

		public readonly List<Drawn> drawn = new List<Drawn>();

		public readonly List<Model> models = new List<Model>();

		public readonly List<CameraLayer> layers = new List<CameraLayer>();

		public CameraLayer camera;

		public int frames;

		public Scene(RootContext screen)
		{
			this.screen = screen;
		}

		public IMeshFactory GetFactory()
		{
			return this;
		}

		public CameraLayer CreateLayer(LayerSettings settings)
		{
			Camera layer = new Camera(this);
			layers.Add(layer);
			return layer;
		}

		public void Submit(MeshHandle mesh, Matrix target)
		{
			Mesh m = (Mesh)mesh;
			drawn.Add(new Drawn { mesh = m, transform = Matrix.Multiply(m.transformation, target), camera = camera });
		}

		public void Submit(MeshHandle mesh, Matrix target, CameraLayer layer)
		{
			throw new NotSupportedException();
		}

		public void Release(RgbaColor part)
		{
			throw new NotSupportedException();
		}

		public MeshHandle Create(MaterialSource source, string name)
		{
			return new Mesh(source, name);
		}

		public MeshHandle CreateFromData(float[] positions, float[] coordinates, int[] indices, MaterialSource source, string name)
		{
			throw new NotSupportedException();
		}

		public IEditableMesh CreateEditable(MaterialSource source, string name)
		{
			return new Mesh(source, name);
		}

		internal void BeginFrame(CameraLayer activeCamera)
		{
			drawn.Clear();
			camera = activeCamera;
			frames++;
		}

		/// <summary>One line per mesh drawn this frame and per shown, enabled model.</summary>
		public string Describe()
		{
			StringBuilder text = new StringBuilder();
			text.AppendLine("frame " + frames + ", camera at " + Format(camera.GetPosition()));
			foreach(Drawn item in drawn)
			{
				text.AppendLine("mesh " + item.mesh.Describe() + " at " + Format(item.transform.GetTranslation()) + ", " + Project(item.camera, item.transform.GetTranslation()));
			}
			foreach(Model model in models)
			{
				if(model.shown && model.enabled && !model.destroyed)
				{
					text.AppendLine("model " + model.name + model.variant + " at " + Format(model.placement.position) + " scale " + model.scale.ToString(CultureInfo.InvariantCulture) + ", " + Project(camera, model.placement.position));
				}
			}
			return text.ToString();
		}

		/// <summary>
		/// Where the point lands through the camera's view-projection, in screen pixels from the
		/// top-left corner; out of view behind the camera or outside the frustum.
		/// </summary>
		private string Project(CameraLayer layer, Vec3 p)
		{
			Matrix clip = Matrix.Multiply(Matrix.Translation(p), layer.GetViewProjection());
			float w = clip.m33;
			if(w <= 0f || Math.Abs(clip.m30) > w || Math.Abs(clip.m31) > w || Math.Abs(clip.m32) > w)
			{
				return "out of view";
			}
			return string.Format(CultureInfo.InvariantCulture, "on screen at ({0:0.#}, {1:0.#})", (clip.m30 / w + 1f) / 2f * screen.width, (1f - clip.m31 / w) / 2f * screen.height);
		}

		private static string Format(Vec3 p)
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.#}, {1:0.#}, {2:0.#})", p.x, p.y, p.z);
		}
	}
}
