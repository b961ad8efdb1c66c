using System;
using A;

namespace A
{
	/// <summary>
	/// Keeps the background layer full width with its aspect ratio preserved.
	/// </summary>
	internal sealed class IBB : DJ
	{
		private EL _visual;

		private float _offset;

		private WK _inner = new WK(new float[4], new float[4]);

		public IBB(float offset)
		{
			_offset = offset;
		}

		public void A(float deltaTime, QI area, RI context)
		{
			JL size = _visual.CD(context);
			_inner.sj[1] = (int)(_offset * area.ml.B);
			_inner.sj[2] = (int)area.ml.A;
			// The height follows the texture's aspect. For example, a 200x100 texture in an area
			// 800 wide gives a height of 400.
			_inner.sj[3] = (int)(area.ml.A * size.B / size.A) + _inner.sj[1];
			_inner.A(deltaTime, area, context);
		}

		public QI B()
		{
			return _inner.B();
		}

		public void C(EL visual)
		{
			_visual = visual;
		}

		public DJ D()
		{
			throw new NotSupportedException();
		}
	}
}
