using A;

namespace A
{
	/// <summary>
	/// Builds the world view: board, player camera, sky and camera rig. It updates and renders them
	/// each frame.
	/// </summary>
	public sealed class WorldView : BaseObject
	{
		private const float NormalHeight = -550f;

		private const float ZoomHeight = -350f;

		private GameplayState _gameplayState;

		private Board _board;

		private PlayerDisplay _playerCamera;

		private SkyBackground _sky;

		private CameraRig _cameraRig;

		private CameraLayer _camera;

		private QF _output;

		private IMeshService _scene;

		private bool _parallaxActive;

		private Vec3 _closeTarget = new Vec3(0f, -505f, 20f);

		private Vec3 _farTarget = new Vec3(0f, -505f, 65f);

		public WorldView(GameEngine engine, WorldSettings settings, BoardInfoList boards, PlayerModelSetting facing)
		{
			_scene = engine.GetRenderer();
			_camera = _scene.CreateLayer(LayerSettings.C);
			// This sets the field of view in radians, near 30 and far 3200.
			_camera.SetFieldOfView(0.9599311f);
			_camera.SetNear(30f);
			_camera.SetFar(3200f);
			_playerCamera = new PlayerDisplay(settings.boardColor, settings.playerName, boards.GetCurrent(), facing);
			_sky = new SkyBackground();
			_sky.Build(settings, engine);
			_cameraRig = new SpringCameraRig();
			// The rig switches between the near and far targets. Both share the same height.
			_cameraRig.SetTargets(_closeTarget, _farTarget);
		}

		public void Attach(GameplayState gameplayState, Board board)
		{
			_gameplayState = gameplayState;
			_board = board;
			_board.SetOrigin(new Vec2(0f, -350f));
			_board.SetGameplayState(_gameplayState);
			_playerCamera.SetNormalHeight(new Vec3(0f, NormalHeight, 0f));
			_playerCamera.SetZoomHeight(new Vec3(0f, ZoomHeight, 0f));
			_playerCamera.SetGameplayState(_gameplayState);
			_cameraRig.SetGameplayState(_gameplayState);
			// All three handlers get gameplay events. The rig is registered first.
			_gameplayState.AddHandler((GameplayListener)_cameraRig);
			_gameplayState.AddHandler((GameplayListener)_playerCamera);
			_gameplayState.AddHandler((PlayerDisplayListener)_playerCamera);
		}

		public void Advance(FrameClock time, bool parallax)
		{
			// The rig must move the camera before the board culls objects against it.
			_cameraRig.MoveCamera(time, _camera);
			_board.Advance(time, _camera);
			UpdateParallax(parallax);
			if(parallax)
			{
				// The player camera only updates while parallax is on, but it still renders each
				// frame.
				_playerCamera.Advance(time);
			}
			_sky.Advance(time);
			this.Render();
		}

		/// <summary>
		/// Changes the player model's enabled state only on edges: turning parallax off disables
		/// it, and turning it on enables it.
		/// </summary>
		private void UpdateParallax(bool active)
		{
			if(_parallaxActive && !active)
			{
				_playerCamera.DisableModel();
			}
			else if(!_parallaxActive)
			{
				if(active)
				{
					_playerCamera.EnableModel();
				}
			}
			_parallaxActive = active;
		}

		private void Render()
		{
			_camera.Apply();
			_board.Render(_scene);
			_playerCamera.Render(_scene);
		}

		public void LoadAssets(GameAssets assets)
		{
			_playerCamera.LoadAssets(_scene.GetFactory(), assets);
		}

		public void Teardown()
		{
			_playerCamera.Teardown();
			_sky.Teardown();
			_board.Teardown();
		}
	}
}
