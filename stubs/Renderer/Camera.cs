// Stand-in for the engine's camera layer (not the project's code): applying it starts a new frame
// of its scene, drawn from this camera.
using A;

namespace Renderer
{
	public sealed class Camera : CameraLayer
	{
		private Scene _scene;

		public Camera(Scene scene) : base(scene.Aspect)
		{
			_scene = scene;
		}

		public override void Apply()
		{
			_scene.BeginFrame(this);
		}
	}
}
