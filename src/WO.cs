namespace A
{
	/// <summary>
	/// Sub-page wrapper. Its VO page is built and passed to IK before BD runs.
	/// </summary>
	public sealed class WO : VI
	{
		private WO(RK __parent, VI.TI __config, MI __batchesInfo) : base(__parent, __config, __batchesInfo)
		{
		}
		
		public static WO IK(RK __parent, VI.TI __config)
		{
			// Uses the default batch info BM.E.
			return IK(__parent, __config, BM.E);
		}
		
		public static WO IK(RK __parent, VI.TI __config, MI __batchesInfo)
		{
			WO result = new WO(__parent, __config, __batchesInfo);
	  
			// The page must be attached before BD is called.
			result.IK(VO.A(result, __parent));
			result.BD();
			return result;
		}
		
		public static VO IK(VI __owner, SK __parent)
		{
			return VO.A(__owner, __parent);
		}
		
		/// <summary>
		/// 'new' hides the base IK; the cast fails if na is not a VO.
		/// </summary>
		public new VO IK()
		{
			return (VO) na;
		}
		
		/// <summary>
		/// Page API: toggles the blocking overlay and shows or hides the result popup.
		/// </summary>
		public sealed class VO : WI
		{
		public XO main { get; private set; }
		public MEB friendAddingScreenController { get; private set; }
		private VO(string __pageId, long __loadingTag) : base(__pageId, __loadingTag)
		{
			// Set from the base; replaced by A(SI) when the root is added.
			main = (XO) base.A();
		}

		
		public static VO A(VI __owner, SK __parent)
		{
			// Fixed page id "Sub" and loading tag.
			VO __pageInstance = new VO("Sub", 1353089850000L);

			SI __elementInstance = new XO(__pageInstance);
	  
			__elementInstance.XC(__parent);
	  
			__pageInstance.A(__elementInstance);
			return __pageInstance;
		}
		
		
		public void A(SI elementInstance)
		{
			 base.A(elementInstance);
			 main = (XO) elementInstance;
		}
		
		
		/// <summary>
		/// Stores the controller that EP calls when text input finishes with NEXT; null until this
		/// is set.
		/// </summary>
		public void A(MEB aController)
		{
			friendAddingScreenController = aController;
		}
		
		
		/// <summary>
		/// Only the overlay's visibility changes; shown, it blocks input beneath it.
		/// </summary>
		public void A(bool value)
		{
			main.blockingElement.visible = value;
		}
		
		
		/// <summary>
		/// Publishes the text for binding before showing, so the popup never shows a stale value.
		/// </summary>
		public void A(string value)
		{
			no.A("friendAddingResultValue", value);
			A(true);
			main.friendAddingResultPopup.visible = true;
		}
		
		
		/// <summary>
		/// Hides the popup before unblocking, so input is not let through while the popup is still
		/// up.
		/// </summary>
		public void A()
		{
			main.friendAddingResultPopup.visible = false;
			A(false);
		}
	}
	}
}
