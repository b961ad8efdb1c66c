// Stand-in for the engine's renderer (not the project's code). A camera's M() starts a frame; every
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

			public B transform;

			public LF camera;
		}

		/// <summary>The screen the engine is given.</summary>
		public readonly RK screen;

		/// <summary>The screen's width over its height.</summary>
		public float Aspect
		{
			get { return screen.width / screen.height; }
		}

		public readonly List<Drawn> drawn = new List<Drawn>();

		public readonly List<Model> models = new List<Model>();

		public readonly List<LF> layers = new List<LF>();

		public LF camera;

		public int frames;

		public Scene(RK screen)
		{
			this.screen = screen;
		}

		public IMeshFactory GetFactory()
		{
			return this;
		}

		public LF CreateLayer(MF settings)
		{
			Camera layer = new Camera(this);
			layers.Add(layer);
			return layer;
		}

		public void Submit(WF mesh, B target)
		{
			Mesh m = (Mesh)mesh;
			drawn.Add(new Drawn { mesh = m, transform = B.M(m.transformation, target), camera = camera });
		}

		public void Submit(WF mesh, B target, LF layer)
		{
			throw new NotSupportedException();
		}

		public void Release(NF part)
		{
			throw new NotSupportedException();
		}

		public WF Create(SF source, string name)
		{
			return new Mesh(source, name);
		}

		public WF CreateFromData(float[] positions, float[] coordinates, int[] indices, SF source, string name)
		{
			throw new NotSupportedException();
		}

		public IEditableMesh CreateEditable(SF source, string name)
		{
			return new Mesh(source, name);
		}

		internal void BeginFrame(LF activeCamera)
		{
			drawn.Clear();
			camera = activeCamera;
			frames++;
		}

		/// <summary>One line per mesh drawn this frame and per shown, enabled model.</summary>
		public string Describe()
		{
			StringBuilder text = new StringBuilder();
			text.AppendLine("frame " + frames + ", camera at " + Format(camera.I()));
			foreach(Drawn item in drawn)
			{
				text.AppendLine("mesh " + item.mesh.Describe() + " at " + Format(item.transform.F()) + ", " + Project(item.camera, item.transform.F()));
			}
			foreach(Model model in models)
			{
				if(model.shown && model.enabled && !model.destroyed)
				{
					text.AppendLine("model " + model.name + model.variant + " at " + Format(model.placement.jo) + " scale " + model.scale.ToString(CultureInfo.InvariantCulture) + ", " + Project(camera, model.placement.jo));
				}
			}
			return text.ToString();
		}

		/// <summary>
		/// Where the point lands through the camera's view-projection, in screen pixels from the
		/// top-left corner; out of view behind the camera or outside the frustum.
		/// </summary>
		private string Project(LF layer, G p)
		{
			B clip = B.M(B.cbh(p), layer.L());
			float w = clip.m33;
			if(w <= 0f || Math.Abs(clip.m30) > w || Math.Abs(clip.m31) > w || Math.Abs(clip.m32) > w)
			{
				return "out of view";
			}
			return string.Format(CultureInfo.InvariantCulture, "on screen at ({0:0.#}, {1:0.#})", (clip.m30 / w + 1f) / 2f * screen.width, (1f - clip.m31 / w) / 2f * screen.height);
		}

		private static string Format(G p)
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.#}, {1:0.#}, {2:0.#})", p.bk, p.bl, p.bm);
		}
	}
}
