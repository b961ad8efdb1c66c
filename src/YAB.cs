using A;

namespace A
{
	/// <summary>
	/// Builds the world view: board, player camera, sky and camera rig. It updates and renders them
	/// each frame.
	/// </summary>
	public sealed class YAB : KE
	{
		private const float NormalHeight = -550f;

		private const float ZoomHeight = -350f;

		private QY _gameplayState;

		private CBB _board;

		private SAB _playerCamera;

		private JBB _sky;

		private VAB _cameraRig;

		private LF _camera;

		private QF _output;

		private IMeshService _scene;

		private bool _parallaxActive;

		private G _closeTarget = new G(0f, -505f, 20f);

		private G _farTarget = new G(0f, -505f, 65f);

		public YAB(K engine, FBB settings, DCB boards, JGB facing)
		{
			_scene = engine.D();
			_camera = _scene.CreateLayer(MF.C);
			// This sets the field of view in radians, near 30 and far 3200.
			_camera.D(0.9599311f);
			_camera.F(30f);
			_camera.H(3200f);
			_playerCamera = new SAB(settings.bal, settings.C, boards.JF(), facing);
			_sky = new JBB();
			_sky.IK(settings, engine);
			_cameraRig = new EBB();
			// The rig switches between the near and far targets. Both share the same height.
			_cameraRig.OE(_closeTarget, _farTarget);
		}

		public void IK(QY gameplayState, CBB board)
		{
			_gameplayState = gameplayState;
			_board = board;
			_board.A(new F(0f, -350f));
			_board.A(_gameplayState);
			_playerCamera.IK(new G(0f, -550f, 0f));
			_playerCamera.JK(new G(0f, -350f, 0f));
			_playerCamera.IK(_gameplayState);
			_cameraRig.NE(_gameplayState);
			// All three handlers get gameplay events. The rig is registered first.
			_gameplayState.IK((OY)(object)_cameraRig);
			_gameplayState.IK((OY)_playerCamera);
			_gameplayState.IK((MY)_playerCamera);
		}

		public void Z(FI time, bool parallax)
		{
			// The rig must move the camera before the board culls objects against it.
			_cameraRig.Z(time, _camera);
			_board.A(time, _camera);
			UpdateParallax(parallax);
			if(parallax)
			{
				// The player camera only updates while parallax is on, but it still renders each
				// frame.
				_playerCamera.Z(time);
			}
			_sky.Z(time);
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
				_playerCamera.IK();
			}
			else if(!_parallaxActive)
			{
				if(active)
				{
					_playerCamera.JK();
				}
			}
			_parallaxActive = active;
		}

		private void Render()
		{
			_camera.M();
			_board.A(_scene);
			_playerCamera.YC(_scene);
		}

		public void IK(MKB assets)
		{
			_playerCamera.IK(_scene.GetFactory(), assets);
		}

		public void YB()
		{
			_playerCamera.YB();
			_sky.YB();
			_board.D();
		}
	}
}
