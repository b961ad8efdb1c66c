using A;

namespace A
{
	/// <summary>
	/// Positions and draws the player's model. It switches between a follow shot and a zoom shot,
	/// and blinks the model and its name sprite.
	/// </summary>
	public sealed class SAB : KE, MY, OY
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

		private static readonly G OverlayOffset = new G(0f, 0f, 14.5f);

		private static readonly G BlurboxOffset = new G(0f, 10f, -10f);

		private string _modelName;

		private UAB _blurboxController;

		private WAB _cameraOverlayController;

		private float _modelScale;

		private PF _model;

		private JGB _cameraMovement;

		private bool _visible;

		private bool _fastBlink;

		private float _elapsedTime;

		internal QY _gameplayState;

		private HCB _board;

		internal float NormalHeight;

		internal float ZoomHeight;

		private RAB _boardCameraController;

		private string _targetPlayerName;

		private TAB shot_mode;

		private TAB _zoomMode;

		private TAB _followMode;

		private readonly float _fastBlinkInterval = 0.025f;

		public SAB(NF boardType, string playerName, HCB board, JGB facing)
		{
			_targetPlayerName = playerName;
			_board = board;
			_zoomMode = new ZAB(this);
			_followMode = new XAB(this);
			shot_mode = _followMode;
			_modelName = facing.cib();
			_modelScale = facing.cic();
			_boardCameraController = new RAB(this, boardType);
			_cameraMovement = facing;
			_cameraMovement.IK((KGB)_boardCameraController);
			// This replaces the field initializer's 0.025 with the configured value.
			_fastBlinkInterval = DX.INSTANCE.apg;
		}

		public void IK(IMeshFactory renderContext, MKB assets)
		{
			_boardCameraController.IK(renderContext, assets);
			_boardCameraController.IK(_modelName, _modelScale);
			_blurboxController = new UAB(renderContext, assets);
			_cameraOverlayController = new WAB(_targetPlayerName, renderContext, assets);
		}

		/// <summary>
		/// Swaps in a new model instance. Any previous model's enabled state and placement carry
		/// over, so the swap does not jump.
		/// </summary>
		public void IK(PF model, float scale)
		{
			OF placement;
			bool enabled;
			if(_model != null)
			{
				enabled = _model.NB();
				placement = _model.HB();
				_model.PB();
			}
			else
			{
				// The first model starts with the default placement, moved to -100 on bm, and kept
				// hidden until YC shows it.
				placement = OF.A();
				placement.jo.bm = -100f;
				model.MB(false);
				enabled = true;
			}
			_model = model;
			_model.OB(enabled);
			_model.IB(placement);
			_modelScale = scale;
			// Zoom can only be applied once a gameplay state has been attached.
			if(_gameplayState != null)
			{
				this.ApplyZoom(_gameplayState.IK().cfk());
			}
		}

		public void IK(QY gameplayState)
		{
			_gameplayState = gameplayState;
		}

		public void IK(G height)
		{
			NormalHeight = height.bl;
		}

		public void JK(G height)
		{
			ZoomHeight = height.bl;
		}

		/// <summary>
		/// Starts a shot. Visibility, the name sprite animation and the fast blink flag are reset,
		/// and the follow mode restarts from its current targets.
		/// </summary>
		public void YD()
		{
			_visible = true;
			_cameraOverlayController.A();
			_fastBlink = false;
			shot_mode = _followMode;
			shot_mode.A();
			// _gameplayState must already be set here, or this throws.
			this.ApplyZoom(_gameplayState.IK().cfk());
		}

		public void TD(string name)
		{
		}

		public void JD()
		{
			_fastBlink = true;
		}

		public void KD()
		{
			_fastBlink = false;
		}

		public void CE()
		{
			shot_mode = _zoomMode;
			shot_mode.A();
		}

		public void Z(FI time)
		{
			float freeDeltaTime = time.D();
			KY kY = _gameplayState.cft();
			float num = ZoomFactor();
			// The name sprite is drawn 1.2 times larger while cfo() holds. For example, a zoom
			// factor of 0.5 gives a size of 0.6.
			_cameraOverlayController.A(kY.cfo() ? (num * RaisedOverlayScale) : num);
			_cameraOverlayController.B(freeDeltaTime);
			shot_mode.B(time);
			// Placement runs after the shot mode has advanced, so the model uses this frame's
			// location.
			this.Z(freeDeltaTime);
		}

		public void Z(float deltaTime)
		{
			G location = shot_mode.C();
			G rotation = shot_mode.D();
			OF placement = this.BuildPlacement(rotation, location);
			B orientation = placement.ccz();
			_model.IB(placement);
			_cameraOverlayController.transformation = this.BuildOverlayTransform(rotation, orientation);
			_blurboxController.transformation = this.BuildBlurboxTransform(orientation);
			this.UpdateBlink(deltaTime);
		}

		public void YC(IMeshService renderer)
		{
			if(_visible)
			{
				_blurboxController.A(renderer);
				_cameraOverlayController.A(renderer, _modelScale);
			}
			// This runs even when hidden, so the blink also toggles the model.
			_model.MB(_visible);
		}

		public void IK()
		{
			_model.OB(false);
		}

		public void JK()
		{
			_model.OB(true);
		}

		/// <summary>
		/// Returns SF/RF scaled so that a ratio of 0.05 or more gives 1. For example, a ratio of
		/// 0.025 gives 0.5. There is no lower clamp.
		/// </summary>
		internal float ZoomFactor()
		{
			float num = (float)_board.SF() / (float)_board.RF() / 0.05f;
			if(num > 1f)
			{
				return 1f;
			}
			return num;
		}

		private OF BuildPlacement(G rotation, G location)
		{
			OF result = default(OF);
			// Rotations are composed in the order bl, bk, bm.
			B b = B.C(rotation.bl);
			b = B.M(b, B.ai(rotation.bk));
			b = B.M(b, B.D(rotation.bm));
			result.jp = E.A(b);
			result.jo = location;
			return result;
		}

		private B BuildOverlayTransform(G rotation, B orientation)
		{
			G anchor = G.A(OverlayOffset, orientation);
			// The sideways shift grows with bl. The depth term uses RE.K of bl, so it has the same
			// sign for either direction.
			G shift = new G(4f * rotation.bl, 0f, RE.K(rotation.bl));
			B bZ = B.ai(OverlayTilt);
			bZ = B.M(bZ, B.D(rotation.bm));
			bZ.F(G.T(anchor, shift));
			return bZ;
		}

		private B BuildBlurboxTransform(B orientation)
		{
			G position = orientation.F();
			// bm is zeroed so the blur box stays on its own plane, then it is moved by
			// BlurboxOffset.
			position.bm = 0f;
			position = G.T(position, BlurboxOffset);
			return B.cbh(position);
		}

		/// <summary>
		/// While A() holds, visibility alternates every interval. For example, with an interval of
		/// 0.1, elapsed 0.15 gives phase 1 and the model is hidden; elapsed 0.25 gives phase 0 and
		/// it is shown.
		/// </summary>
		private void UpdateBlink(float deltaTime)
		{
			if(_gameplayState.cft().A())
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

		public void YB()
		{
			if(_model != null)
			{
				_model.PB();
			}
			_cameraMovement.JK(_boardCameraController);
		}

		public void UD(float zoom)
		{
			this.ApplyZoom(zoom);
		}

		private void ApplyZoom(float zoom)
		{
			// The zoom is scaled by 3/5, so a zoom of 1 gives 0.6.
			float scaledZoom = zoom * 3f / 5f;
			_model.QB(scaledZoom);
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

		public void WD()
		{
		}

		public void XD()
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
