namespace A
{
	/// <summary>
	/// Sprite visual: an atlas sprite, the part of it shown, the atlas name and a scale. Its
	/// natural size is the sprite's pixel size times the scale.
	/// </summary>
	public sealed class SpriteVisual : Visual
	{
		public Sprite sprite;

		public UvRegion region;

		public string atlas;

		public Scale scale;

		/// <summary>
		/// The path the sprite's texture is loaded from.
		/// </summary>
		public string texturePath { get; set; }

		public SpriteVisual(Sprite sprite, UvRegion region, string atlas, Scale scale)
		{
			this.sprite = sprite;
			this.region = region;
			this.atlas = atlas;
			this.scale = scale;
		}

		/// <summary>
		/// The sprite's key; setting it shows the sprite of that name from the named atlas, which has
		/// no art: a blank placeholder of that name, the size of the sprite it replaces.
		/// </summary>
		public string spriteName
		{
			get
			{
				return this.sprite.name;
			}
			set
			{
				this.sprite = new Sprite(value, new UvRegion(), this.sprite.width, this.sprite.height, false);
			}
		}

		/// <summary>
		/// Swaps the sprite.
		/// </summary>
		public void SetSprite(Sprite sprite)
		{
			this.sprite = sprite;
		}

		public Size GetSize(LayoutContext context)
		{
			return new Size(this.sprite.width * this.scale.x, this.sprite.height * this.scale.y);
		}

		public Visual Copy()
		{
			SpriteVisual copy = new SpriteVisual(this.sprite, this.region, this.atlas, new Scale(this.scale.x, this.scale.y));
			copy.texturePath = this.texturePath;
			return copy;
		}
	}
}
