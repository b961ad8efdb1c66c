using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The gameplay state the world view shows: the track, the player, the zoom, the run along the
	/// track's rows, and the events sent to the registered OY handlers in the order they registered.
	/// </summary>
	public sealed class QY
	{
		/// <summary>How long a flap keeps the player raised, in seconds.</summary>
		private const float FlapTime = 0.5f;

		/// <summary>How much a slow-down or a speed upgrade changes the run speed, in tiles per second.</summary>
		public const float SpeedStep = 0.5f;

		/// <summary>The run speed in tiles per second.</summary>
		public float speed;

		private bool _running;

		private float _raisedTime;

		private SY _track;

		private KY _player = new KY();

		private float _zoom = 1f;

		private bool _zoomMode;

		private List<OY> _handlers = new List<OY>();

		public QY(SY track)
		{
			_track = track;
		}

		/// <summary>
		/// The zoom source; the state itself holds the zoom.
		/// </summary>
		public QY IK()
		{
			return this;
		}

		public float cfk()
		{
			return _zoom;
		}

		public void IK(OY handler)
		{
			_handlers.Add(handler);
		}

		/// <summary>
		/// No display event is sent, so the handler is not kept.
		/// </summary>
		public void IK(MY handler)
		{
		}

		public KY cft()
		{
			return _player;
		}

		public SY cfs()
		{
			return _track;
		}

		/// <summary>
		/// Whether the follow shot uses the zoom height.
		/// </summary>
		public bool cfw()
		{
			return _zoomMode;
		}

		/// <summary>
		/// A run goes on: the follow shot at the zoom height, the far camera.
		/// </summary>
		public void Run()
		{
			_running = true;
			_zoomMode = true;
			this.Start();
			this.SetClose(false);
		}

		/// <summary>
		/// The run pauses: the close camera, the zoom height off.
		/// </summary>
		public void Pause()
		{
			_running = false;
			_zoomMode = false;
			this.SetClose(true);
		}

		/// <summary>
		/// Advances the run by the frame time; true when the progress reaches the track's last row,
		/// which ends the run with the zoom shot.
		/// </summary>
		public bool Advance(float delta)
		{
			if(_raisedTime > 0f)
			{
				_raisedTime -= delta;
				_player.raised = _raisedTime > 0f;
			}
			if(!_running)
			{
				return false;
			}
			LY progress = _player.cfq();
			progress.y += speed * delta;
			float lastRow = _track.asy.atb - 1;
			if(progress.y < lastRow)
			{
				return false;
			}
			progress.y = lastRow;
			_running = false;
			this.StartZoomShot();
			return true;
		}

		/// <summary>
		/// During a run the player flaps: raised for a short time.
		/// </summary>
		public void Flap()
		{
			if(_running)
			{
				_player.raised = true;
				_raisedTime = FlapTime;
			}
		}

		/// <summary>
		/// During a run the speed drops one step, to no less than one step.
		/// </summary>
		public void SlowDown()
		{
			if(_running && speed > SpeedStep)
			{
				speed -= SpeedStep;
			}
		}

		public void Start()
		{
			foreach(OY handler in _handlers)
			{
				handler.YD();
			}
		}

		public void SetClose(bool close)
		{
			foreach(OY handler in _handlers)
			{
				if(close)
				{
					handler.WD();
				}
				else
				{
					handler.XD();
				}
			}
		}

		public void StartZoomShot()
		{
			foreach(OY handler in _handlers)
			{
				handler.CE();
			}
		}
	}
}
