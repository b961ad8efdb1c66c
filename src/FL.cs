namespace A
{
	/// <summary>
	/// Sprite visual: an atlas sprite, the part of it shown, the atlas name and a scale td. Its
	/// natural size is the sprite's pixel size times the scale.
	/// </summary>
	public sealed class FL : EL
	{
		public AJ sprite;

		public AG region;

		public string atlas;

		public BL td;

		/// <summary>
		/// The path the sprite's texture is loaded from.
		/// </summary>
		public string texturePath { get; set; }

		public FL(AJ sprite, AG region, string atlas, BL scale)
		{
			this.sprite = sprite;
			this.region = region;
			this.atlas = atlas;
			this.td = scale;
		}

		/// <summary>
		/// The sprite's key; setting it shows the sprite of that name from the named atlas, which has
		/// no art: a blank placeholder of that name, the size of the sprite it replaces.
		/// </summary>
		public string JK
		{
			get
			{
				return this.sprite.A;
			}
			set
			{
				this.sprite = new AJ(value, new AG(), this.sprite.width, this.sprite.height, false);
			}
		}

		/// <summary>
		/// Swaps the sprite.
		/// </summary>
		public void IK(AJ sprite)
		{
			this.sprite = sprite;
		}

		public JL CD(RI context)
		{
			return new JL(this.sprite.width * this.td.A, this.sprite.height * this.td.B);
		}

		public EL D()
		{
			FL copy = new FL(this.sprite, this.region, this.atlas, new BL(this.td.A, this.td.B));
			copy.texturePath = this.texturePath;
			return copy;
		}
	}
}
