using System;
using A;

namespace A
{
	/// <summary>
	/// Moves one cloud across the sky and wraps it.
	/// </summary>
	internal sealed class HBB : DJ
	{
		private FL _visual;

		private GBB _settings;

		private bool _initialized;

		private WK _inner = new WK(new float[4], new float[4]);

		public HBB(GBB settings)
		{
			_settings = settings;
		}

		public void A(float deltaTime, QI area, RI context)
		{
			float[] bounds = _inner.sj;
			JL size = _visual.CD(context);
			// On the first call, the cloud is placed from the area and its settings.
			if(!_initialized)
			{
				bounds[0] = area.ml.A * _settings.bap;
				bounds[1] = area.ml.B * _settings.B;
				bounds[2] = bounds[0] + size.A * _settings.D;
				bounds[3] = bounds[1] + size.B * _settings.D;
				_initialized = true;
			}
			else
			{
				float step = deltaTime * _settings.C;
				bounds[0] += step;
				bounds[2] += step;
				// Once the left edge passes the area width, the cloud restarts just left of 0.
				if(bounds[0] > area.ml.A)
				{
					bounds[2] = 0f;
					bounds[0] = bounds[2] - size.A * _settings.D;
				}
			}
			_inner.A(deltaTime, area, context);
		}

		public QI B()
		{
			return _inner.B();
		}

		public void C(EL visual)
		{
			_visual = (FL)(object)visual;
		}

		public DJ D()
		{
			throw new NotSupportedException();
		}
	}
}
