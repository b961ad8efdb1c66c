namespace A
{
	/// <summary>
	/// Sub-page wrapper. Its FriendAddingScreen.Page page is built and passed to SetPage before Show runs.
	/// </summary>
	public sealed class FriendAddingScreen : InterfaceScreen
	{
		private FriendAddingScreen(RootContext __parent, InterfaceScreen.Signature __config, SpriteAtlas __batchesInfo) : base(__parent, __config, __batchesInfo)
		{
		}
		
		public static FriendAddingScreen Create(RootContext __parent, InterfaceScreen.Signature __config)
		{
			// Uses the default batch info AtlasRegistry.Standard.
			return Create(__parent, __config, AtlasRegistry.Standard);
		}
		
		public static FriendAddingScreen Create(RootContext __parent, InterfaceScreen.Signature __config, SpriteAtlas __batchesInfo)
		{
			FriendAddingScreen result = new FriendAddingScreen(__parent, __config, __batchesInfo);
	  
			// The page must be attached before Show is called.
			result.SetPage(Page.Create(result, __parent));
			result.Show();
			return result;
		}
		
		public static Page CreatePage(InterfaceScreen __owner, UiContext __parent)
		{
			return Page.Create(__owner, __parent);
		}
		
		/// <summary>
		/// 'new' hides the base GetPage; the cast fails if pageWrapper is not a FriendAddingScreen.Page.
		/// </summary>
		public new Page GetPage()
		{
			return (Page) pageWrapper;
		}
		
		/// <summary>
		/// Page API: toggles the blocking overlay and shows or hides the result popup.
		/// </summary>
		public sealed class Page : InterfacePage
		{
		public FriendAddingRoot main { get; private set; }
		public FriendAddingPageController friendAddingScreenController { get; private set; }
		private Page(string __pageId, long __loadingTag) : base(__pageId, __loadingTag)
		{
			// Set from the base; replaced by SetRoot when the root is added.
			main = (FriendAddingRoot) base.GetRoot();
		}

		
		public static Page Create(InterfaceScreen __owner, UiContext __parent)
		{
			// Fixed page id "Sub" and loading tag.
			Page __pageInstance = new Page("Sub", 1353089850000L);

			Element __elementInstance = new FriendAddingRoot(__pageInstance);
	  
			__elementInstance.Init(__parent);
	  
			__pageInstance.SetRoot(__elementInstance);
			return __pageInstance;
		}
		
		
		public void SetRoot(Element elementInstance)
		{
			 base.SetRoot(elementInstance);
			 main = (FriendAddingRoot) elementInstance;
		}
		
		
		/// <summary>
		/// Stores the controller that FriendAddingArea calls when text input finishes with NEXT; null until this
		/// is set.
		/// </summary>
		public void SetController(FriendAddingPageController aController)
		{
			friendAddingScreenController = aController;
		}
		
		
		/// <summary>
		/// Only the overlay's visibility changes; shown, it blocks input beneath it.
		/// </summary>
		public void SetBlocking(bool value)
		{
			main.blockingElement.visible = value;
		}
		
		
		/// <summary>
		/// Publishes the text for binding before showing, so the popup never shows a stale value.
		/// </summary>
		public void ShowResult(string value)
		{
			texts.Set("friendAddingResultValue", value);
			SetBlocking(true);
			main.friendAddingResultPopup.visible = true;
		}
		
		
		/// <summary>
		/// Hides the popup before unblocking, so input is not let through while the popup is still
		/// up.
		/// </summary>
		public void HideResult()
		{
			main.friendAddingResultPopup.visible = false;
			SetBlocking(false);
		}
	}
	}
}
