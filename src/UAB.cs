using A;

namespace A
{
	/// <summary>
	/// Draws a fixed blur box mesh. It is scaled by 75 and always passes the depth test.
	/// </summary>
	public sealed class UAB
	{
		private const float Scale = 75f;

		private WF _model;

		private B _transformation;

		public UAB(IMeshFactory renderContext, MKB assets)
		{
			OKB library = assets.buh;
			VF material = new VF(ZPB.A(25452));
			material.A(true);
			material.B(false);
			material.A(library.LK(ZPB.A(25475)));
			material.A(B.A());
			material.A(VF.CullMode.Back);
			// ZTest Always draws the box over anything already in the depth buffer.
			material.A(VF.ZTestType.Always);
			_model = renderContext.Create(assets.A(material), ZPB.A(25452));
		}

		public B transformation
		{
			get
			{
				return _transformation;
			}
			set
			{
				_transformation = value;
			}
		}

		public void A(IMeshService renderer)
		{
			// The scale is applied before the placement transform, so the offset set by SAB is not
			// scaled.
			B scale = B.E(75f);
			renderer.Submit(_model, B.M(scale, transformation));
		}
	}
}
