using System.Collections.Generic;
using A;

namespace A
{
	/// <summary>
	/// Animated name sprite. Frames are 48x118 pixels cut from a 256x256 texture.
	/// </summary>
	public sealed class PlayerNameSprite
	{
		private const float BaseSize = 25f;

		private const float PixelScale = 60.952385f;

		private Vec2 _frameSize;

		private Vec2 _textureSize;

		private AnimatedSprite _sprite;

		private float _size;

		private Matrix _transformation;

		public PlayerNameSprite(string textureName, IMeshFactory renderContext, GameAssets assets)
		{
			_frameSize = new Vec2(48f, 118f);
			_textureSize = new Vec2(256f, 256f);
			// Frame size as a fraction of the texture, for example 48/256 = 0.1875 wide.
			Vec2 frameUv = Vec2.Divide(_frameSize, _textureSize);
			AssetLibrary library = assets.library;
			MaterialDescription material = new MaterialDescription(ZPB.A(25496));
			material.SetBlend(true);
			material.SetDepthWrite(false);
			material.SetTexture(library.GetTexture(textureName));
			material.SetTextureTransform(Matrix.Identity());
			material.SetCullMode(MaterialDescription.CullMode.Back);
			// Frames advance every 0.04 seconds.
			List<SpriteFrame> frames = SpriteFrame.Slice(frameUv, 0.04f);
			AnimationMode animation = new LoopAnimationMode();
			_sprite = new AnimatedSprite(renderContext, frameUv, frames, animation, assets.CreateSource(material));
			_size = 1f;
			// The scale is zero until PlayerDisplay sets a transformation, so nothing is visible before
			// then.
			transformation = Matrix.Scale(0f);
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

		public void SetSize(float size)
		{
			_size = size;
		}

		public void Advance(float deltaTime)
		{
			_sprite.Advance(deltaTime);
		}

		/// <summary>
		/// The final size is scale times 60.952385 times _size.
		/// </summary>
		public void Draw(IMeshService renderer, float scale)
		{
			Matrix transform = Matrix.Scale(scale * PixelScale * _size);
			// The sprite is moved down by half its scaled height.
			transform.SetTranslation(new Vec3(0f, -_sprite.size.y * _size * PixelScale * scale / 2f, 0f));
			_sprite.Draw(renderer, Matrix.Multiply(transform, transformation));
		}

		public void Restart()
		{
			_sprite.Restart();
		}
	}
}
