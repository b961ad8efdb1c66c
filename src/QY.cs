using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The gameplay state the world view shows: the track, the player, the zoom, and the events
	/// sent to the registered OY and MY handlers in the order they registered.
	/// </summary>
	public sealed class QY
	{
		private SY _track;

		private KY _player = new KY();

		private float _zoom = 1f;

		private bool _zoomMode;

		private List<OY> _handlers = new List<OY>();

		private List<MY> _displayHandlers = new List<MY>();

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

		public void IK(MY handler)
		{
			_displayHandlers.Add(handler);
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

		public void SetZoomMode(bool zoomMode)
		{
			_zoomMode = zoomMode;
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

		public void SetZoom(float zoom)
		{
			_zoom = zoom;
			foreach(OY handler in _handlers)
			{
				handler.UD(zoom);
			}
		}

		public void SetFastBlink(bool fast)
		{
			foreach(MY handler in _displayHandlers)
			{
				if(fast)
				{
					handler.JD();
				}
				else
				{
					handler.KD();
				}
			}
		}
	}
}
