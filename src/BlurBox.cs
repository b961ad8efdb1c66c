using A;

namespace A
{
	/// <summary>
	/// Draws a fixed blur box mesh. It is scaled by 75 and always passes the depth test.
	/// </summary>
	public sealed class BlurBox
	{
		private const float Scale = 75f;

		private MeshHandle _model;

		private Matrix _transformation;

		public BlurBox(IMeshFactory renderContext, GameAssets assets)
		{
			AssetLibrary library = assets.library;
			MaterialDescription material = new MaterialDescription(ZPB.A(25452));
			material.SetBlend(true);
			material.SetDepthWrite(false);
			material.SetTexture(library.GetTexture(ZPB.A(25475)));
			material.SetTextureTransform(Matrix.Identity());
			material.SetCullMode(MaterialDescription.CullMode.Back);
			// ZTest Always draws the box over anything already in the depth buffer.
			material.SetZTest(MaterialDescription.ZTestType.Always);
			_model = renderContext.Create(assets.CreateSource(material), ZPB.A(25452));
		}

		public Matrix transformation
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

		public void Draw(IMeshService renderer)
		{
			// The scale is applied before the placement transform, so the offset set by PlayerDisplay is not
			// scaled.
			Matrix scale = Matrix.Scale(Scale);
			renderer.Submit(_model, Matrix.Multiply(scale, transformation));
		}
	}
}
