// Stand-in for the engine's graphics (not the project's code): one scene that records what the
// world view submits, and a model factory whose instances live in that scene.
using A;

namespace Renderer
{
	public sealed class Engine : K, J
	{
		public readonly Scene scene;

		private readonly RK root;

		/// <summary>The engine's UI root is the device screen's; without one, an 800x480 screen.</summary>
		public Engine(RK root = null)
		{
			this.root = root ?? new RK(800f, 480f);
			this.scene = new Scene(this.root);
		}

		public RK H()
		{
			return this.root;
		}

		public J C()
		{
			return this;
		}

		public IMeshService D()
		{
			return scene;
		}

		public PF V(LG model)
		{
			Model instance = new Model(((Assets.Definition)model).name);
			scene.models.Add(instance);
			return instance;
		}
	}
}
