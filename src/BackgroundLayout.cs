using System;
using A;

namespace A
{
	/// <summary>
	/// Keeps the background layer full width with its aspect ratio preserved.
	/// </summary>
	internal sealed class BackgroundLayout : Layout
	{
		private Visual _visual;

		private float _offset;

		private AnchorLayout _inner = new AnchorLayout(new float[4], new float[4]);

		public BackgroundLayout(float offset)
		{
			_offset = offset;
		}

		public void Arrange(float deltaTime, ScreenRect area, LayoutContext context)
		{
			Size size = _visual.GetSize(context);
			_inner.offsets[1] = (int)(_offset * area.size.height);
			_inner.offsets[2] = (int)area.size.width;
			// The height follows the texture's aspect. For example, a 200x100 texture in an area
			// 800 wide gives a height of 400.
			_inner.offsets[3] = (int)(area.size.width * size.height / size.width) + _inner.offsets[1];
			_inner.Arrange(deltaTime, area, context);
		}

		public ScreenRect GetRect()
		{
			return _inner.GetRect();
		}

		public void SetVisual(Visual visual)
		{
			_visual = visual;
		}

		public Layout Copy()
		{
			throw new NotSupportedException();
		}
	}
}
