using System.Collections.Generic;
using System.Globalization;
using rocketBird.ingame.states.hub.shop;

namespace A
{
	/// <summary>
	/// Background of the shop's item list. It shows one row per item of the shown category in
	/// itemsContainer (a ListManager list), with the item's id and price, scrolled up by the scroll
	/// position, and marks the selected item's row. A tap on a row hands its item on to the page.
	/// </summary>
	public sealed class ShopItemsBackground : Element
	{
		/// <summary>
		/// Height of one item row in pixels.
		/// </summary>
		private const float RowHeight = 60f;

		private List<DisplayableShopItem> items = new List<DisplayableShopItem>();

		private readonly List<DisplayableShopItem> shown = new List<DisplayableShopItem>();

		private DisplayableShopItem selected;

		private float position;

		public ShopItemsBackground(InterfacePage page) : base(page)
		{
		}

		public ShopItemsBackground()
		{
		}

		public Element itemsContainer { get; private set; }

		/// <summary>
		/// The category whose items the rows show.
		/// </summary>
		public DisplayableShopItemCategory category { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 5;
			this.name = "itemsBg";
			this.visible = true;
			// Clipping keeps the scrolled rows inside the background.
			this.clipChildren = true;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.AG(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.itemsContainer = new Element(this.interfacePageContent);
			this.itemsContainer.SetManager(new ListManager(this.itemsContainer));
			this.itemsContainer.id = 6;
			this.itemsContainer.name = "itemsContainer";
			this.itemsContainer.visible = true;
			this.itemsContainer.clipChildren = false;
			this.itemsContainer.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.itemsContainer.elementVisual = NoVisual.Instance;
			this.itemsContainer.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.itemsContainer.AddDecorator(new ContainerDecorator());
			this.GetManager().Add(this.itemsContainer);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}

		/// <summary>
		/// Takes the shop's items and shows those of the shown category.
		/// </summary>
		public void SetItems(List<DisplayableShopItem> items)
		{
			this.items = items;
			this.Show();
		}

		/// <summary>
		/// Shows the category's items from the top; with select, the tab row also shows that
		/// category's tab pressed.
		/// </summary>
		public void ShowCategory(DisplayableShopItemCategory category, bool select)
		{
			this.category = category;
			this.SetScrollPosition(0f);
			this.Show();
			if(select)
			{
				((ShopScreen.Page)this.interfacePageContent).main.shopPanel.thumbsPanel.SelectTab(category);
			}
		}

		/// <summary>
		/// Selects the item (select) or clears the selection, and marks the rows accordingly.
		/// </summary>
		public void SelectItem(DisplayableShopItem item, bool select)
		{
			this.selected = select ? item : null;
			this.Mark();
		}

		/// <summary>
		/// Whether an item is selected.
		/// </summary>
		public bool HasSelection()
		{
			return this.selected != null;
		}

		/// <summary>
		/// The scroll position: how far in pixels the rows are moved up.
		/// </summary>
		public float GetScrollPosition()
		{
			return this.position;
		}

		public void SetScrollPosition(float position)
		{
			this.position = position;
			AnchorLayout placement = (AnchorLayout)this.itemsContainer.layout;
			placement.offsets[1] = -position;
			placement.offsets[3] = -position;
		}

		/// <summary>
		/// A tap on a row hands its item on to the page.
		/// </summary>
		public void OnPress(object sender, TouchEventArgs args)
		{
			DisplayableShopItem item = this.shown[this.itemsContainer.GetManager().IndexOf((Element)sender)];
			((ShopScreen.Page)this.interfacePageContent).PressItem(item);
		}

		private void Show()
		{
			ChildManager rows = this.itemsContainer.GetManager();
			while(rows.GetCount() > 0)
			{
				rows.Remove(rows.GetChild(0));
			}
			this.shown.Clear();
			foreach(DisplayableShopItem item in this.items)
			{
				if(item.GetCategory() == this.category)
				{
					rows.Add(this.CreateRow((ShopItem)item, this.shown.Count));
					this.shown.Add(item);
				}
			}
			this.Mark();
		}

		private void Mark()
		{
			for(int i = 0; i < this.shown.Count; i++)
			{
				this.itemsContainer.GetManager().GetChild(i).GetManager().GetChild(0).visible = this.shown[i] == this.selected;
			}
		}

		private Element CreateRow(ShopItem item, int index)
		{
			Element row = new Element(this.interfacePageContent);
			row.id = 7;
			row.name = string.Empty;
			row.visible = true;
			row.clipChildren = false;
			row.color = new RgbaColor(1f, 1f, 1f, 1f);
			row.elementVisual = new SpriteVisual(SpriteCatalogue.HK(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			row.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 0f }, new float[] { 0f, index * RowHeight, 0f, (index + 1) * RowHeight });
			row.AddDecorator(new ContainerDecorator());
			Element highlight = new Element(this.interfacePageContent);
			highlight.id = 8;
			highlight.name = string.Empty;
			highlight.visible = false;
			highlight.clipChildren = false;
			highlight.color = new RgbaColor(1f, 1f, 1f, 1f);
			highlight.elementVisual = new SpriteVisual(SpriteCatalogue.BK(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), ZPB.A(10791), new Scale(1f, 1f));
			highlight.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			row.GetManager().Add(highlight);
			Element label = new Element(this.interfacePageContent);
			label.id = 9;
			label.name = string.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new RgbaColor(0f, 0.019607844f, 0.41568628f, 1f);
			label.elementVisual = new TextVisual(item.id + " " + item.price.ToString(CultureInfo.InvariantCulture), new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 20, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			row.GetManager().Add(label);
			row.AddEventHandler<TouchEventArgs>(ZPB.A(7792), this.OnPress);
			return row;
		}
	}
}
