namespace A
{
	/// <summary>
	/// A material description: name, blending and depth-write flags, texture, texture transform,
	/// face culling and depth test. The renderer reads it when it builds a source.
	/// </summary>
	public sealed class VF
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

		public AJ texture;

		public B textureTransform = global::A.B.A();

		public CullMode cull;

		public ZTestType zTest;

		public VF(string name)
		{
			this.name = name;
		}

		public void A(bool blend)
		{
			this.blend = blend;
		}

		public void B(bool depthWrite)
		{
			this.depthWrite = depthWrite;
		}

		public void A(AJ texture)
		{
			this.texture = texture;
		}

		public void A(B textureTransform)
		{
			this.textureTransform = textureTransform;
		}

		public void A(CullMode cull)
		{
			this.cull = cull;
		}

		public void A(ZTestType zTest)
		{
			this.zTest = zTest;
		}
	}
}
