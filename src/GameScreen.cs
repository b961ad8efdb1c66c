using System.Collections;
using System.Collections.Generic;
using System;

namespace A
{
	/// <summary>
	/// Screen controller for the main game page. Instances come only from the static Create factories,
	/// because the private constructor alone leaves the page content unset.
	/// </summary>
	public sealed class GameScreen : InterfaceScreen
	{
		#region InterfaceScreen override methods
		private GameScreen (RootContext interfaceController, InterfaceScreen.Signature title, SpriteAtlas type) : base (interfaceController, title, type) {}
		
		public static new GameScreen Create (RootContext interfaceController, InterfaceScreen.Signature title)
		{
			// Uses AtlasRegistry.Standard as the default SpriteAtlas type, so both overloads build the screen the same way
			// apart from that argument.
			return Create (interfaceController, title, AtlasRegistry.Standard);
		}
		
		public static new GameScreen Create (RootContext interfaceController, InterfaceScreen.Signature title, SpriteAtlas type)
		{
			GameScreen zGameScreenController = new GameScreen (interfaceController, title, type);
			// The page has to exist and be attached before Show runs, because Show may reach the page
			// through pageWrapper.
			zGameScreenController.SetPage (GameScreen.Page.Create (zGameScreenController, interfaceController));
			zGameScreenController.Show ();
			return zGameScreenController;
		}
		
		public new GameScreen.Page GetPage ()
		{
			// The cast holds only while pageWrapper is the GameScreen.Page that the factory attached. Any other InterfacePage
			// stored there makes this throw InvalidCastException.
			return (GameScreen.Page) pageWrapper;
		}
		#endregion
		
		public static new Page CreatePage (InterfaceScreen owner, UiContext context)
		{
			return Page.Create (owner, context);
		}
		
		/// <summary>
		/// Page content for the game screen. It owns the panel table and the HUD button groups, and
		/// decides which groups stay visible while each panel is up.
		/// </summary>
		public sealed class Page : InterfacePage
		{
			#region Type
			/// <summary>
			/// The order of these values is the order in which UpdateHudGroups walks the groups.
			/// </summary>
			private enum HudButtonGroupId
			{
				PLAYER_NAME = 0,
				MENU,
				DEBUG
			}
			
			public enum PanelId
			{
				A = 0,
				B,
				C,
				D,
				E,
				F,
				G,
				H,
				I,
				J,
				K
			}
			
			/// <summary>
			/// Plays one show or hide animation on one element. When hiding, it clears visibility
			/// only after the animation ends, so the element stays on screen while it slides out.
			/// </summary>
			private sealed class VisibilityAnimator
			{
				private Element element;
				
				public VisibilityAnimator (Element element)
				{
					this.element = element;
				}
				
				public void Play (bool visible, string animationName)
				{
					System.Action onFinished = null;
					
					if (visible) {
						// Visibility must be switched on before the appearance plays, or the
						// slide-in would run on an element that is not shown.
						element.visible = visible;
					} else {
						onFinished = new System.Action(this.Hide);
					}
					
					SlideAnimation yk = element.GetAnimation (animationName);
					
					// If the element registered no animation under this name, nothing happens. A
					// hide then leaves the element visible.
					if (yk != null) {
						element.PlayAnimation (yk, onFinished);
					}
				}
				
				public void Hide ()
				{
					element.visible = false;
				}
			}
			
			/// <summary>
			/// Links a panel element to the HUD groups that remain visible while it is shown. An
			/// empty list hides every group.
			/// </summary>
			private sealed class PanelEntry
			{
				public Element element;
				public System.Action onShown;
				public System.Collections.Generic.List<HudButtonGroupId> visibleGroups = new System.Collections.Generic.List<HudButtonGroupId>();
				
				public PanelEntry (Element element, params HudButtonGroupId[] groups)
				{
					this.element = element;
					this.visibleGroups.AddRange (groups);
				}
			}
			
			/// <summary>
			/// Keeps the panel and the caller's callback for the end of the hide animation. The
			/// element is hidden first and the callback runs after it.
			/// </summary>
			private sealed class HideCallback
			{
				internal PanelEntry entry;
				internal System.Action callback;
				
				public HideCallback ()
				{
				}
				
				internal void OnHidden ()
				{
					Page.HideElement (this.entry.element);
					
					if (this.callback != null) {
						this.callback ();
					}
				}
			}
			#endregion
				
			public GameScreenController controller;
			
			private GameRoot mainElement;
			
			private MultiMap<HudButtonGroupId, Element> hudButtonGroups = new MultiMap<HudButtonGroupId, Element> ();
			
			private Dictionary<PanelId, PanelEntry> panels = new Dictionary<PanelId, PanelEntry> ();
			
			private Page (string name, long id) : base (name, id)
			{
				// Picks up whatever content the base already holds. The factory then replaces it
				// through SetRoot.
				this.main = (GameRoot) base.GetRoot ();
			}
			
			public GameRoot main
			{
				get
				{
					return this.mainElement;
				}
				private set
				{
					this.mainElement = value;
				}
			}

			#region static method
			public static Page Create (InterfaceScreen owner, UiContext context)
			{
				// The panel table and HUD groups are still empty here, so Setup must run before ShowPanel
				// or HidePanel is used.
				Page page = new Page (ZPB.A (16628), 1355152883000);
				Element content = new GameRoot (page);
				content.Init (context);
				page.SetRoot (content);
				return page;
			}
			#endregion
			
			public void SetRoot (Element content)
			{
				base.SetRoot (content);
				// Keeps main in step with the base content. Passing anything other than a GameRoot
				// throws here.
				this.main = (GameRoot) content;
			}
			
			#region controll showing and hiding behavior methods
			public void SetController (GameScreenController controller)
			{
				this.controller = controller;
				// Forwards the controller to the menu bar as well. RefillEnergyButton later reads controller when its
				// button is pressed.
				this.main.hubScreen.menuBarInstance.page.SetController (controller);
			}
			
			public void HideHud ()
			{
				// Passing an empty list animates every HUD group out.
				this.UpdateHudGroups (new System.Collections.Generic.List<HudButtonGroupId> ());
			}
			
			private void UpdateHudGroups (System.Collections.Generic.List<HudButtonGroupId> visibleGroups)
			{
				// Walks every enum value, not only the registered groups, so a group with no
				// elements still gets a lookup through GetValues.
				Array hudButtonGroupIdArray = Enum.GetValues (typeof (Page.HudButtonGroupId));
				
				foreach (Page.HudButtonGroupId groupId in hudButtonGroupIdArray) {
					if (visibleGroups.Contains (groupId)) {
						ShowElements (this.hudButtonGroups.GetValues (groupId));
					} else {
						HideElements (this.hudButtonGroups.GetValues (groupId));
					}
				}
			}
			
			private void HideElements (System.Collections.Generic.List<Element> elements)
			{
				Animate (elements, ZPB.A (16635), false);
			}
			
			private void ShowElements (System.Collections.Generic.List<Element> elements)
			{
				Animate (elements, ZPB.A (16662), true);
			}
			
			private static void Animate (System.Collections.Generic.List<Element> elements, string animationName, bool visible)
			{
				Element element;
				List<Element>.Enumerator list = elements.GetEnumerator();
				try
				{
					while (list.MoveNext())
					{
						element = list.Current;
						// Skips elements that already have the target visibility, unless one still
						// sliding out is to show. Calling this again does not restart a running animation.
						if (element.visible == visible && !(visible && element.hiding))
						{
							continue;
						}
						VisibilityAnimator animator = new VisibilityAnimator (element);
						animator.Play (visible, animationName);
					}
				}
				finally
				{
					((System.IDisposable)list).Dispose();
				}
			}
			#endregion
			
			/// <summary>
			/// Shows a panel. It throws KeyNotFoundException if Setup has not registered panelId.
			/// </summary>
			public void ShowPanel (PanelId panelId)
			{
				PanelEntry panel = this.panels [panelId];
				panel.element.visible = true;
				// interactive is set together with visible when shown and cleared first when hidden. It seems to
				// gate interaction while the panel is visible.
				panel.element.interactive = true;
				SlideAnimation appearance = panel.element.GetAnimation (ZPB.A (16662));
				
				if (appearance != null) {
					System.Action onShown = panel.onShown;
					// onShown runs only once the appearance animation ends. With no animation
					// registered it never runs.
					panel.element.PlayAnimation (appearance, onShown);
				}
				
				// The HUD groups are updated right away and do not wait for the panel animation.
				this.UpdateHudGroups (panel.visibleGroups);
			}
			
			public void HidePanel (PanelId panelId)
			{
				this.HidePanel (panelId, null);
			}
			
			public void HidePanel (PanelId panelId, System.Action onHidden)
			{
				HideCallback hideCallback = new HideCallback();
				hideCallback.callback = onHidden;
				hideCallback.entry = panels [panelId];
				// interactive is cleared before the slide-out starts, so the panel is already off while it
				// animates.
				hideCallback.entry.element.interactive = false;
				SlideAnimation disappearance = hideCallback.entry.element.GetAnimation (ZPB.A (16635));
				
				if (disappearance != null) {
					System.Action onFinished = new System.Action(hideCallback.OnHidden);
					hideCallback.entry.element.PlayAnimation (disappearance, onFinished);
				} else {
					hideCallback.entry.element.visible = false;
					
					if (hideCallback.callback != null) {
						hideCallback.callback ();
					}
				}
			}
			
			private static void HideElement (Element element)
			{
				element.visible = false;
			}
			
			private void PressResumeButton ()
			{
				// Sends a press with null sender and args, the same as a click. These handlers are
				// hooked up only when DebugMode.enabled is set.
				this.main.startScreenInstance.page.main.startScreen.resumeButton.image.IK (null, null);
			}
			
			private void PressEnergyUpgradeButton ()
			{
				this.main.levelUpScreenInstance.page.main.levelUpScreen.levelUpPanel.upgradeButtonBar.energyUpgradeButton.page.main.upgradeButton.icon.IK (null, null);
			}
			
			private void PressNextLevelButton ()
			{
				this.main.successPanelInstance.page.main.levelSuccessScreen.levelSuccessPanel.nextLevelButton.IK (null, null);
			}
			
			private void PressNeverButton ()
			{
				this.main.applicationRatingScreenInstance.page.main.applicationRatingScreen.panel.neverButton.IK (null, null);
			}
			
			private void PressOkButton ()
			{
				this.main.messagePanelInstance.page.main.messagePanel.panel.okButton.IK (null, null);
			}
			
			private void PressStartPushBackground ()
			{
				this.main.startPushPanelInstance.page.main.bg.IK (null, null);
			}
			
			/// <summary>
			/// One-time setup. Calling it twice makes Dictionary.Add throw on duplicate keys and
			/// adds the same HUD elements to their groups again.
			/// </summary>
			public void Setup ()
			{
				// Several elements can share a group id. MENU ends up with three buttons and DEBUG
				// with three refill buttons.
				this.hudButtonGroups.Add (HudButtonGroupId.PLAYER_NAME, this.main.hubScreen.menuBarInstance.page.main.playerNameTextFieldInstance);
				this.hudButtonGroups.Add (HudButtonGroupId.MENU, this.main.hubScreen.menuBarInstance.page.main.rankingButton);
				this.hudButtonGroups.Add (HudButtonGroupId.MENU, this.main.hubScreen.menuBarInstance.page.main.freeCoinsButton);
				this.hudButtonGroups.Add (HudButtonGroupId.MENU, this.main.hubScreen.menuBarInstance.page.main.shopButton);
				this.hudButtonGroups.Add (HudButtonGroupId.DEBUG, this.main.hubScreen.refillEnergyButton);
				this.hudButtonGroups.Add (HudButtonGroupId.DEBUG, this.main.hubScreen.refillHealthButton);
				this.hudButtonGroups.Add (HudButtonGroupId.DEBUG, this.main.hubScreen.refillTreasureButton);
				this.panels.Add (PanelId.A, new PanelEntry (this.main.startScreenInstance, new HudButtonGroupId[] {
					HudButtonGroupId.PLAYER_NAME,
					HudButtonGroupId.MENU
				}));
				// A panel with an empty group list hides the whole HUD while it is shown.
				this.panels.Add (PanelId.D, new PanelEntry (this.main.applicationRatingScreenInstance, new HudButtonGroupId[] {  }));
				this.panels.Add (PanelId.C, new PanelEntry (this.main.cannotPlayScreenInstance, new HudButtonGroupId[] {
					HudButtonGroupId.PLAYER_NAME,
					HudButtonGroupId.MENU
				}));
				this.panels.Add (PanelId.E, new PanelEntry (this.main.levelUpScreenInstance, new HudButtonGroupId[] {  }));
				this.panels.Add (PanelId.B, new PanelEntry (this.main.rankingScreenInstance, new HudButtonGroupId[] {  }));
				this.panels.Add (PanelId.F, new PanelEntry (this.main.shopPanelInstance, new HudButtonGroupId[] {  }));
				this.panels.Add (PanelId.G, new PanelEntry (this.main.successPanelInstance, new HudButtonGroupId[] {
					HudButtonGroupId.PLAYER_NAME,
					HudButtonGroupId.MENU
				}));
				this.panels.Add (PanelId.H, new PanelEntry (this.main.freeCoinsPanelInstance, new HudButtonGroupId[] {  }));
				this.panels.Add (PanelId.I, new PanelEntry (this.main.friendAddingPanelInstance, new HudButtonGroupId[] {  }));
				this.panels.Add (PanelId.J, new PanelEntry (this.main.messagePanelInstance, new HudButtonGroupId[] {  }));
				this.panels.Add (PanelId.K, new PanelEntry (this.main.startPushPanelInstance, new HudButtonGroupId[] {  }));
				// Assigned before the DebugMode.enabled block. When that flag is set, the shop's onShown is
				// left untouched, since the block never touches PanelId.F.
				this.panels [PanelId.F].onShown = this.main.shopPanelInstance.page.Show;
				
				// When DebugMode.enabled is set, six panels press their own button or background as soon as
				// they finish appearing.
				if (DebugMode.enabled) {
					this.panels [PanelId.A].onShown = new System.Action(this.PressResumeButton);
					this.panels [PanelId.E].onShown = new System.Action(this.PressEnergyUpgradeButton);
					this.panels [PanelId.G].onShown = new System.Action(this.PressNextLevelButton);
					this.panels [PanelId.D].onShown = new System.Action(this.PressNeverButton);
					this.panels [PanelId.J].onShown = new System.Action(this.PressOkButton);
					this.panels [PanelId.K].onShown = new System.Action(this.PressStartPushBackground);
					// The refill buttons show with the start screen.
					this.panels [PanelId.A].visibleGroups.Add (HudButtonGroupId.DEBUG);
				}
				
				// Everything starts hidden and non-interactive. Panels appear only through ShowPanel.
				Dictionary<PanelId, PanelEntry>.ValueCollection.Enumerator panelEnumerator = this.panels.Values.GetEnumerator ();
				
				try {
					
					while (panelEnumerator.MoveNext ()) {
						PanelEntry panel = panelEnumerator.Current;
						panel.element.visible = false;
						panel.element.interactive = false;
					}
				} finally {
					panelEnumerator.Dispose ();
				}
				
				ICollection<HudButtonGroupId> groupIds = this.hudButtonGroups.GetKeys();
				
				foreach (HudButtonGroupId groupId in groupIds) {
					List<Element> groupElements = this.hudButtonGroups.GetValues (groupId);
					Element element;
					List<Element>.Enumerator elementEnumerator = groupElements.GetEnumerator();
					
					try {
						while (elementEnumerator.MoveNext()) {
							element = elementEnumerator.Current;
							// Visibility is set directly with no animation, so Animate's equality
							// check works from a known starting state.
							element.visible = false;
						}
					} finally {
						elementEnumerator.Dispose();
					}
				}
			}
		}
	}
}
