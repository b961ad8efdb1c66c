using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The gameplay state the world view shows: the track, the player, the zoom, the run along the
	/// track's rows, and the events sent to the registered GameplayListener handlers in the order they registered.
	/// </summary>
	public sealed class GameplayState
	{
		/// <summary>How long a flap keeps the player raised, in seconds.</summary>
		private const float FlapTime = 0.5f;

		/// <summary>How much a slow-down or a speed upgrade changes the run speed, in tiles per second.</summary>
		public const float SpeedStep = 0.5f;

		/// <summary>The run speed in tiles per second.</summary>
		public float speed;

		private bool _running;

		private float _raisedTime;

		private Track _track;

		private PlayerState _player = new PlayerState();

		private float _zoom = 1f;

		private bool _zoomMode;

		private List<GameplayListener> _handlers = new List<GameplayListener>();

		public GameplayState(Track track)
		{
			_track = track;
		}

		/// <summary>
		/// The zoom source; the state itself holds the zoom.
		/// </summary>
		public GameplayState GetZoomSource()
		{
			return this;
		}

		public float GetZoom()
		{
			return _zoom;
		}

		public void AddHandler(GameplayListener handler)
		{
			_handlers.Add(handler);
		}

		/// <summary>
		/// No display event is sent, so the handler is not kept.
		/// </summary>
		public void AddHandler(PlayerDisplayListener handler)
		{
		}

		public PlayerState GetPlayer()
		{
			return _player;
		}

		public Track GetTrack()
		{
			return _track;
		}

		/// <summary>
		/// Whether the follow shot uses the zoom height.
		/// </summary>
		public bool IsZoomMode()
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
			TrackProgress progress = _player.GetProgress();
			progress.y += speed * delta;
			float lastRow = _track.mapSize.height - 1;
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
			foreach(GameplayListener handler in _handlers)
			{
				handler.OnStart();
			}
		}

		public void SetClose(bool close)
		{
			foreach(GameplayListener handler in _handlers)
			{
				if(close)
				{
					handler.OnCameraClose();
				}
				else
				{
					handler.OnCameraFar();
				}
			}
		}

		public void StartZoomShot()
		{
			foreach(GameplayListener handler in _handlers)
			{
				handler.OnZoomShot();
			}
		}
	}
}
