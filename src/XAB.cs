using A;

namespace A
{
	/// <summary>
	/// Follow shot. Height and tilt are smoothed toward their targets over 0.5 seconds and 0.2
	/// seconds.
	/// </summary>
	public sealed class XAB : TAB
	{
		private SAB _camera;

		private BZ _tilt;

		private BZ _height;

		public XAB(SAB camera)
		{
			_camera = camera;
			_height = new BZ(0.5f, camera.NormalHeight);
			_tilt = new BZ(0.2f, 0.03f);
		}

		public void A()
		{
			// This snaps to the normal height on restart. Values read at construction may predate
			// IK(G).
			_height.A(_camera.NormalHeight);
			_height.cgm();
			_tilt.cgm();
		}

		public void B(FI time)
		{
			if(_camera._gameplayState.cfw())
			{
				_height.A(_camera.ZoomHeight, time);
			}
			else
			{
				_height.A(_camera.NormalHeight, time);
			}
			// The tilt target is -0.15 while cfo() holds, and 0.03 otherwise.
			_tilt.A(_camera._gameplayState.cft().cfo() ? (-0.15f) : 0.03f, time);
		}

		public G C()
		{
			// Distance ranges from 10 at zoom factor 0 to 25 at zoom factor 1.
			return new G(0f, _height.A(), _camera.ZoomFactor() * 15f + 10f);
		}

		public G D()
		{
			KY kY = _camera._gameplayState.cft();
			// Pitch is blended from the base -0.3 toward the smoothed tilt by the zoom factor. For
			// example, a factor of 0.5 with a tilt of 0.03 gives -0.135.
			return new G(_camera.ZoomFactor() * (_tilt.A() - -0.3f) + -0.3f, -kY.cfp(), -kY.cfp() / 4f);
		}
	}
}
