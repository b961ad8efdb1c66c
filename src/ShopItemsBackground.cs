using System.Collections.Generic;
using System.Globalization;
using rocketBird.ingame.states.hub.shop;

namespace A
{
	/// <summary>
	/// Background of the shop's item list. It shows one row per item of the shown category in
	/// itemsContainer (a GJ list), with the item's id and price, scrolled up by the scroll
	/// position, and marks the selected item's row. A tap on a row hands its item on to the page.
	/// </summary>
	public sealed class ShopItemsBackground : SI
	{
		/// <summary>
		/// Height of one item row in pixels.
		/// </summary>
		private const float RowHeight = 60f;

		private List<HFB> items = new List<HFB>();

		private readonly List<HFB> shown = new List<HFB>();

		private HFB selected;

		private float position;

		public ShopItemsBackground(WI page) : base(page)
		{
		}

		public ShopItemsBackground()
		{
		}

		public SI itemsContainer { get; private set; }

		/// <summary>
		/// The category whose items the rows show.
		/// </summary>
		public DisplayableShopItemCategory category { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 5;
			this.name = "itemsBg";
			this.visible = true;
			// Clipping keeps the scrolled rows inside the background.
			this.clipChildren = true;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.AG(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			this.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.IK(new IJ());
			this.itemsContainer = new SI(this.interfacePageContent);
			this.itemsContainer.IK(new GJ(this.itemsContainer));
			this.itemsContainer.id = 6;
			this.itemsContainer.name = "itemsContainer";
			this.itemsContainer.visible = true;
			this.itemsContainer.clipChildren = false;
			this.itemsContainer.color = new NF(1f, 1f, 1f, 1f);
			this.itemsContainer.elementVisual = CL.A;
			this.itemsContainer.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.itemsContainer.IK(new IJ());
			this.IK().A(this.itemsContainer);
			this.ID<NI>(new NI(ZPB.A(14122)));
			return this;
		}

		/// <summary>
		/// Takes the shop's items and shows those of the shown category.
		/// </summary>
		public void IK(List<HFB> items)
		{
			this.items = items;
			this.Show();
		}

		/// <summary>
		/// Shows the category's items from the top; with select, the tab row also shows that
		/// category's tab pressed.
		/// </summary>
		public void IK(DisplayableShopItemCategory category, bool select)
		{
			this.category = category;
			this.JK(0f);
			this.Show();
			if(select)
			{
				((HU.GU)this.interfacePageContent).main.shopPanel.thumbsPanel.IK(category);
			}
		}

		/// <summary>
		/// Selects the item (select) or clears the selection, and marks the rows accordingly.
		/// </summary>
		public void IK(HFB item, bool select)
		{
			this.selected = select ? item : null;
			this.Mark();
		}

		/// <summary>
		/// Whether an item is selected.
		/// </summary>
		public bool cez()
		{
			return this.selected != null;
		}

		/// <summary>
		/// The scroll position: how far in pixels the rows are moved up.
		/// </summary>
		public float cfa()
		{
			return this.position;
		}

		public void JK(float position)
		{
			this.position = position;
			WK placement = (WK)this.itemsContainer.layout;
			placement.sj[1] = -position;
			placement.sj[3] = -position;
		}

		/// <summary>
		/// A tap on a row hands its item on to the page.
		/// </summary>
		public void IK(object sender, PK args)
		{
			HFB item = this.shown[this.itemsContainer.IK().F((SI)sender)];
			((HU.GU)this.interfacePageContent).A((LFB)item);
		}

		private void Show()
		{
			ZK rows = this.itemsContainer.IK();
			while(rows.D() > 0)
			{
				rows.B(rows.E(0));
			}
			this.shown.Clear();
			foreach(HFB item in this.items)
			{
				if(item.K() == this.category)
				{
					rows.A(this.CreateRow((ShopItem)item, this.shown.Count));
					this.shown.Add(item);
				}
			}
			this.Mark();
		}

		private void Mark()
		{
			for(int i = 0; i < this.shown.Count; i++)
			{
				this.itemsContainer.IK().E(i).IK().E(0).visible = this.shown[i] == this.selected;
			}
		}

		private SI CreateRow(ShopItem item, int index)
		{
			SI row = new SI(this.interfacePageContent);
			row.id = 7;
			row.name = string.Empty;
			row.visible = true;
			row.clipChildren = false;
			row.color = new NF(1f, 1f, 1f, 1f);
			row.elementVisual = new FL(GM.HK(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			row.layout = new WK(new float[] { 0f, 0f, 1f, 0f }, new float[] { 0f, index * RowHeight, 0f, (index + 1) * RowHeight });
			row.IK(new IJ());
			SI highlight = new SI(this.interfacePageContent);
			highlight.id = 8;
			highlight.name = string.Empty;
			highlight.visible = false;
			highlight.clipChildren = false;
			highlight.color = new NF(1f, 1f, 1f, 1f);
			highlight.elementVisual = new FL(GM.BK(), new AG(new F(0f, 0f), new F(1f, 1f)), ZPB.A(10791), new BL(1f, 1f));
			highlight.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			row.IK().A(highlight);
			SI label = new SI(this.interfacePageContent);
			label.id = 9;
			label.name = string.Empty;
			label.visible = true;
			label.clipChildren = false;
			label.color = new NF(0f, 0.019607844f, 0.41568628f, 1f);
			label.elementVisual = new DL(item.id + " " + item.price.ToString(CultureInfo.InvariantCulture), new global::A.IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 20, null, commons.ui.visual.TextFormattingType.NONE);
			label.layout = new WK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			row.IK().A(label);
			row.AB<PK>(ZPB.A(7792), this.IK);
			return row;
		}
	}
}
