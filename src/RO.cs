namespace A
{
	public sealed class RO : SI
	{
		/// <summary>
		/// Set in XC; null until then.
		/// </summary>
		public XN.WN A;
		public RO(WI __manager) : base(__manager)
		{
		}

		public RO()
		{
		}

		public override SI XC(SK __parent)
		{
			id = 22;
			name = "auth_button";
			visible = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = CL.A;
			// Zero-size anchor at 0.8/0.5 plus ±35 offsets gives a fixed 70×70 box, e.g. −35 to 35
			// around that point.
			layout = new WK(new float[]{0.8f, 0.5f, 0.8f, 0.5f}, new float[]{-35f, -35f, 35f, 35f});

			// Built with no owner and attached to __parent, not to this element.
			A = XN.IK((VI) null, __parent);
	  
			// The decorator forwards this element's Click to A.
			IK(new KJ(A, "Click"));

			__parent.A(A);
			ID(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

	}
}
