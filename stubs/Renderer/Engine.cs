// Stand-in for the engine's graphics (not the project's code): one scene that records what the
// world view submits, and a model factory whose instances live in that scene.
using A;

namespace Renderer
{
	public sealed class Engine : GameEngine, ModelFactory
	{
		public readonly Scene scene;

		private readonly RootContext root;

		/// <summary>The engine's UI root is the device screen's; without one, an 800x480 screen.</summary>
		public Engine(RootContext root = null)
		{
			this.root = root ?? new RootContext(800f, 480f);
			this.scene = new Scene(this.root);
		}

		public RootContext GetUiRoot()
		{
			return this.root;
		}

		public ModelFactory GetModelFactory()
		{
			return this;
		}

		public IMeshService GetRenderer()
		{
			return scene;
		}

		public ModelInstance CreateInstance(ModelDefinition model)
		{
			Model instance = new Model(((Assets.Definition)model).name);
			scene.models.Add(instance);
			return instance;
		}
	}
}
