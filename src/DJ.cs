namespace A
{
	/// <summary>
	/// A layout: A computes the element's rectangle from its parent's area, B gives it, C tells the
	/// layout its element's visual, D gives an independent copy.
	/// </summary>
	public interface DJ
	{
		void A(float deltaTime, QI area, RI context);

		QI B();

		void C(EL visual);

		DJ D();
	}
}
