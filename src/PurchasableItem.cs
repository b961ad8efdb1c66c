namespace A
{
	/// <summary>
	/// A shop item handed on to the shop controller.
	/// </summary>
	public interface PurchasableItem
	{
	}
}
