namespace A
{
	/// <summary>
	/// A camera rig: NE attaches the gameplay state, OE sets the close and far targets, Z moves the
	/// camera each frame.
	/// </summary>
	public interface VAB
	{
		void NE(QY gameplayState);

		void OE(G closeTarget, G farTarget);

		void Z(FI time, LF camera);
	}
}
