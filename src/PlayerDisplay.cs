using A;

namespace A
{
	/// <summary>
	/// Positions and draws the player's model. It switches between a follow shot and a zoom shot,
	/// and blinks the model and its name sprite.
	/// </summary>
	public sealed class PlayerDisplay : BaseObject, PlayerDisplayListener, GameplayListener
	{
		internal const float HeightSmoothTime = 0.5f;

		internal const float TiltSmoothTime = 0.2f;

		internal const float DefaultTilt = 0.03f;

		internal const float RaisedTilt = -0.15f;

		internal const float BaseTilt = -0.3f;

		internal const float ZoomDistance = 25f;

		internal const float FollowDistance = 10f;

		private const float OverlayTilt = 0.48f;

		private const float RaisedOverlayScale = 1.2f;

		private const float OverlayAspect = 0.6333333f;

		private const float DefaultBlinkInterval = 0.1f;

		private const float ZoomNumerator = 3f;

		private const float ZoomDenominator = 5f;

		private static readonly Vec3 OverlayOffset = new Vec3(0f, 0f, 14.5f);

		private static readonly Vec3 BlurboxOffset = new Vec3(0f, 10f, -10f);

		private string _modelName;

		private BlurBox _blurboxController;

		private PlayerNameSprite _cameraOverlayController;

		private float _modelScale;

		private ModelInstance _model;

		private PlayerModelSetting _cameraMovement;

		private bool _visible;

		private bool _fastBlink;

		private float _elapsedTime;

		internal GameplayState _gameplayState;

		private BoardInfo _board;

		internal float NormalHeight;

		internal float ZoomHeight;

		private PlayerModelLoader _boardCameraController;

		private string _targetPlayerName;

		private ShotMode shot_mode;

		private ShotMode _zoomMode;

		private ShotMode _followMode;

		private readonly float _fastBlinkInterval = 0.025f;

		public PlayerDisplay(RgbaColor boardType, string playerName, BoardInfo board, PlayerModelSetting facing)
		{
			_targetPlayerName = playerName;
			_board = board;
			_zoomMode = new ZoomShot(this);
			_followMode = new FollowShot(this);
			shot_mode = _followMode;
			_modelName = facing.GetModelName();
			_modelScale = facing.GetScale();
			_boardCameraController = new PlayerModelLoader(this, boardType);
			_cameraMovement = facing;
			_cameraMovement.AddListener(_boardCameraController);
			// This replaces the field initializer's 0.025 with the configured value.
			_fastBlinkInterval = WorldViewConfig.INSTANCE.fastBlinkInterval;
		}

		public void LoadAssets(IMeshFactory renderContext, GameAssets assets)
		{
			_boardCameraController.SetAssets(renderContext, assets);
			_boardCameraController.Load(_modelName, _modelScale);
			_blurboxController = new BlurBox(renderContext, assets);
			_cameraOverlayController = new PlayerNameSprite(_targetPlayerName, renderContext, assets);
		}

		/// <summary>
		/// Swaps in a new model instance. Any previous model's enabled state and placement carry
		/// over, so the swap does not jump.
		/// </summary>
		public void SetModel(ModelInstance model, float scale)
		{
			Placement placement;
			bool enabled;
			if(_model != null)
			{
				enabled = _model.IsEnabled();
				placement = _model.GetPlacement();
				_model.Destroy();
			}
			else
			{
				// The first model starts with the default placement, moved to -100 on z, and kept
				// hidden until Render shows it.
				placement = Placement.Identity();
				placement.position.z = -100f;
				model.SetShown(false);
				enabled = true;
			}
			_model = model;
			_model.SetEnabled(enabled);
			_model.SetPlacement(placement);
			_modelScale = scale;
			// Zoom can only be applied once a gameplay state has been attached.
			if(_gameplayState != null)
			{
				this.ApplyZoom(_gameplayState.GetZoomSource().GetZoom());
			}
		}

		public void SetGameplayState(GameplayState gameplayState)
		{
			_gameplayState = gameplayState;
		}

		public void SetNormalHeight(Vec3 height)
		{
			NormalHeight = height.y;
		}

		public void SetZoomHeight(Vec3 height)
		{
			ZoomHeight = height.y;
		}

		/// <summary>
		/// Starts a shot. Visibility, the name sprite animation and the fast blink flag are reset,
		/// and the follow mode restarts from its current targets.
		/// </summary>
		public void OnStart()
		{
			_visible = true;
			_cameraOverlayController.Restart();
			_fastBlink = false;
			shot_mode = _followMode;
			shot_mode.Restart();
			// _gameplayState must already be set here, or this throws.
			this.ApplyZoom(_gameplayState.GetZoomSource().GetZoom());
		}

		public void TD(string name)
		{
		}

		public void OnFastBlinkOn()
		{
			_fastBlink = true;
		}

		public void OnFastBlinkOff()
		{
			_fastBlink = false;
		}

		public void OnZoomShot()
		{
			shot_mode = _zoomMode;
			shot_mode.Restart();
		}

		public void Advance(FrameClock time)
		{
			float freeDeltaTime = time.GetDelta();
			PlayerState kY = _gameplayState.GetPlayer();
			float num = ZoomFactor();
			// The name sprite is drawn 1.2 times larger while IsRaised() holds. For example, a zoom
			// factor of 0.5 gives a size of 0.6.
			_cameraOverlayController.SetSize(kY.IsRaised() ? (num * RaisedOverlayScale) : num);
			_cameraOverlayController.Advance(freeDeltaTime);
			shot_mode.Advance(time);
			// Placement runs after the shot mode has advanced, so the model uses this frame's
			// location.
			this.UpdatePlacement(freeDeltaTime);
		}

		public void UpdatePlacement(float deltaTime)
		{
			Vec3 location = shot_mode.GetLocation();
			Vec3 rotation = shot_mode.GetRotation();
			Placement placement = this.BuildPlacement(rotation, location);
			Matrix orientation = placement.ToMatrix();
			_model.SetPlacement(placement);
			_cameraOverlayController.transformation = this.BuildOverlayTransform(rotation, orientation);
			_blurboxController.transformation = this.BuildBlurboxTransform(orientation);
			this.UpdateBlink(deltaTime);
		}

		public void Render(IMeshService renderer)
		{
			if(_visible)
			{
				_blurboxController.Draw(renderer);
				_cameraOverlayController.Draw(renderer, _modelScale);
			}
			// This runs even when hidden, so the blink also toggles the model.
			_model.SetShown(_visible);
		}

		public void DisableModel()
		{
			_model.SetEnabled(false);
		}

		public void EnableModel()
		{
			_model.SetEnabled(true);
		}

		/// <summary>
		/// Returns GetFirst/GetSecond scaled so that a ratio of 0.05 or more gives 1. For example, a ratio of
		/// 0.025 gives 0.5. There is no lower clamp.
		/// </summary>
		internal float ZoomFactor()
		{
			float num = (float)_board.GetFirst() / (float)_board.GetSecond() / 0.05f;
			if(num > 1f)
			{
				return 1f;
			}
			return num;
		}

		private Placement BuildPlacement(Vec3 rotation, Vec3 location)
		{
			Placement result = default(Placement);
			// Rotations are composed in the order y, x, z.
			Matrix b = Matrix.RotationY(rotation.y);
			b = Matrix.Multiply(b, Matrix.RotationX(rotation.x));
			b = Matrix.Multiply(b, Matrix.RotationZ(rotation.z));
			result.rotation = Rotation.FromMatrix(b);
			result.position = location;
			return result;
		}

		private Matrix BuildOverlayTransform(Vec3 rotation, Matrix orientation)
		{
			Vec3 anchor = Vec3.Transform(OverlayOffset, orientation);
			// The sideways shift grows with y. The depth term uses FloatMath.Abs of y, so it has the same
			// sign for either direction.
			Vec3 shift = new Vec3(4f * rotation.y, 0f, FloatMath.Abs(rotation.y));
			Matrix bZ = Matrix.RotationX(OverlayTilt);
			bZ = Matrix.Multiply(bZ, Matrix.RotationZ(rotation.z));
			bZ.SetTranslation(Vec3.Add(anchor, shift));
			return bZ;
		}

		private Matrix BuildBlurboxTransform(Matrix orientation)
		{
			Vec3 position = orientation.GetTranslation();
			// z is zeroed so the blur box stays on its own plane, then it is moved by
			// BlurboxOffset.
			position.z = 0f;
			position = Vec3.Add(position, BlurboxOffset);
			return Matrix.Translation(position);
		}

		/// <summary>
		/// While IsBlinking() holds, visibility alternates every interval. For example, with an interval of
		/// 0.1, elapsed 0.15 gives phase 1 and the model is hidden; elapsed 0.25 gives phase 0 and
		/// it is shown.
		/// </summary>
		private void UpdateBlink(float deltaTime)
		{
			if(_gameplayState.GetPlayer().IsBlinking())
			{
				float interval = _fastBlink ? _fastBlinkInterval : DefaultBlinkInterval;
				_elapsedTime += deltaTime;
				int phase = (int)(_elapsedTime / interval) % 2;
				_visible = (phase == 0);
			}
			else if(_elapsedTime > 0f)
			{
				_elapsedTime = 0f;
				_visible = true;
			}
		}

		public void Teardown()
		{
			if(_model != null)
			{
				_model.Destroy();
			}
			_cameraMovement.RemoveListener(_boardCameraController);
		}

		public void OnZoomChanged(float zoom)
		{
			this.ApplyZoom(zoom);
		}

		private void ApplyZoom(float zoom)
		{
			// The zoom is scaled by 3/5, so a zoom of 1 gives 0.6.
			float scaledZoom = zoom * ZoomNumerator / ZoomDenominator;
			_model.SetScale(scaledZoom);
		}

		public void RD()
		{
		}

		public void SD()
		{
		}

		public void TD()
		{
		}

		public void VD()
		{
		}

		public void KK()
		{
		}

		public void OnCameraClose()
		{
		}

		public void OnCameraFar()
		{
		}

		public void ZD()
		{
		}

		public void AE()
		{
		}

		public void BE()
		{
		}
	}
}
