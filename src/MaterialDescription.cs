namespace A
{
	/// <summary>
	/// A material description: name, blending and depth-write flags, texture, texture transform,
	/// face culling and depth test. The renderer reads it when it builds a source.
	/// </summary>
	public sealed class MaterialDescription
	{
		public enum CullMode
		{
			Back
		}

		public enum ZTestType
		{
			Always
		}

		public readonly string name;

		public bool blend;

		public bool depthWrite;

		public Sprite texture;

		public Matrix textureTransform = Matrix.Identity();

		public CullMode cull;

		public ZTestType zTest;

		public MaterialDescription(string name)
		{
			this.name = name;
		}

		public void SetBlend(bool blend)
		{
			this.blend = blend;
		}

		public void SetDepthWrite(bool depthWrite)
		{
			this.depthWrite = depthWrite;
		}

		public void SetTexture(Sprite texture)
		{
			this.texture = texture;
		}

		public void SetTextureTransform(Matrix textureTransform)
		{
			this.textureTransform = textureTransform;
		}

		public void SetCullMode(CullMode cull)
		{
			this.cull = cull;
		}

		public void SetZTest(ZTestType zTest)
		{
			this.zTest = zTest;
		}
	}
}
