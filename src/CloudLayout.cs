using System;
using A;

namespace A
{
	/// <summary>
	/// Moves one cloud across the sky and wraps it.
	/// </summary>
	internal sealed class CloudLayout : Layout
	{
		private SpriteVisual _visual;

		private CloudSettings _settings;

		private bool _initialized;

		private AnchorLayout _inner = new AnchorLayout(new float[4], new float[4]);

		public CloudLayout(CloudSettings settings)
		{
			_settings = settings;
		}

		public void Arrange(float deltaTime, ScreenRect area, LayoutContext context)
		{
			float[] bounds = _inner.offsets;
			Size size = _visual.GetSize(context);
			// On the first call, the cloud is placed from the area and its settings.
			if(!_initialized)
			{
				bounds[0] = area.size.width * _settings.x;
				bounds[1] = area.size.height * _settings.y;
				bounds[2] = bounds[0] + size.width * _settings.scale;
				bounds[3] = bounds[1] + size.height * _settings.scale;
				_initialized = true;
			}
			else
			{
				float step = deltaTime * _settings.speed;
				bounds[0] += step;
				bounds[2] += step;
				// Once the left edge passes the area width, the cloud restarts just left of 0.
				if(bounds[0] > area.size.width)
				{
					bounds[2] = 0f;
					bounds[0] = bounds[2] - size.width * _settings.scale;
				}
			}
			_inner.Arrange(deltaTime, area, context);
		}

		public ScreenRect GetRect()
		{
			return _inner.GetRect();
		}

		public void SetVisual(Visual visual)
		{
			_visual = (SpriteVisual)visual;
		}

		public Layout Copy()
		{
			throw new NotSupportedException();
		}
	}
}
