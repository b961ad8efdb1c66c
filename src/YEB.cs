namespace A
{
	/// <summary>
	/// Visual of three labels; IK gives them content whose text values they show in order, the
	/// first value set on the first label. Its natural size is that of the widest label by the
	/// height of the three.
	/// </summary>
	public sealed class YEB : EL
	{
		public readonly DL[] labels;

		public XEB content;

		public YEB(DL first, DL second, DL third)
		{
			this.labels = new DL[] { first, second, third };
		}

		public void IK(XEB content)
		{
			this.content = content;
		}

		/// <summary>
		/// The words label i shows: the content's i-th value, or the label's own text.
		/// </summary>
		public string A(int i)
		{
			string value = this.content != null ? this.content.B(i) : null;
			return value ?? this.labels[i].text;
		}

		public JL CD(RI context)
		{
			float width = 0f;
			float height = 0f;
			foreach(DL label in this.labels)
			{
				JL size = label.CD(context);
				width = System.Math.Max(width, size.A);
				height += size.B;
			}
			return new JL(width, height);
		}

		public EL D()
		{
			return new YEB((DL)this.labels[0].D(), (DL)this.labels[1].D(), (DL)this.labels[2].D());
		}
	}
}
