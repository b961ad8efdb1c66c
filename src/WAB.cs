using System.Collections.Generic;
using A;

namespace A
{
	/// <summary>
	/// Animated name sprite. Frames are 48x118 pixels cut from a 256x256 texture.
	/// </summary>
	public sealed class WAB
	{
		private const float BaseSize = 25f;

		private const float PixelScale = 60.952385f;

		private F _frameSize;

		private F _textureSize;

		private CAB _sprite;

		private float _size;

		private B _transformation;

		public WAB(string textureName, IMeshFactory renderContext, MKB assets)
		{
			_frameSize = new F(48f, 118f);
			_textureSize = new F(256f, 256f);
			// Frame size as a fraction of the texture, for example 48/256 = 0.1875 wide.
			F frameUv = F.O(_frameSize, _textureSize);
			OKB library = assets.buh;
			VF material = new VF(ZPB.A(25496));
			material.A(true);
			material.B(false);
			material.A(library.LK(textureName));
			material.A(global::A.B.A());
			material.A(VF.CullMode.Back);
			// Frames advance every 0.04 seconds.
			List<DAB> frames = DAB.A(frameUv, 0.04f);
			YZ animation = new ZZ();
			_sprite = new CAB(renderContext, frameUv, frames, animation, assets.A(material));
			_size = 1f;
			// The scale is zero until SAB sets a transformation, so nothing is visible before
			// then.
			transformation = global::A.B.E(0f);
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

		public void A(float size)
		{
			_size = size;
		}

		public void B(float deltaTime)
		{
			_sprite.A(deltaTime);
		}

		/// <summary>
		/// The final size is scale times 60.952385 times _size.
		/// </summary>
		public void A(IMeshService renderer, float scale)
		{
			B transform = global::A.B.E(scale * 60.952385f * _size);
			// The sprite is moved down by half its scaled height.
			transform.F(new G(0f, -_sprite.size.aw * _size * 60.952385f * scale / 2f, 0f));
			_sprite.A(renderer, global::A.B.M(transform, transformation));
		}

		public void A()
		{
			_sprite.A();
		}
	}
}
