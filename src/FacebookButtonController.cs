namespace A
{
	/// <summary>
	/// The Facebook buttons' controller. Sign-in is an outside service that is not part of the
	/// game, so a press shows the refusal in the message panel.
	/// </summary>
	public sealed class FacebookButtonController : FacebookButtonPageController, FacebookEnvelopeController
	{
		public const string SignInRefused = "Facebook sign-in is not available";

		private readonly HubController hub;

		public FacebookButtonController(HubController hub)
		{
			this.hub = hub;
		}

		public void OnButtonPressed()
		{
			this.hub.Message(SignInRefused);
		}

		public void PressEnvelope()
		{
			this.OnButtonPressed();
		}
	}
}
