using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The objects placed on a track, sorted by row.
	/// </summary>
	public sealed class PlacedObjectList
	{
		private PlacedObject[] _items;

		public PlacedObjectList(List<PlacedObject> items)
		{
			_items = items.ToArray();
		}

		public PlacedObject[] GetItems()
		{
			return _items;
		}

		/// <summary>
		/// The index of the first object at or after row, or the count when there is none.
		/// </summary>
		public int FindFirstAtRow(float row)
		{
			int low = 0;
			int high = _items.Length;
			while(low < high)
			{
				int middle = (low + high) / 2;
				if(_items[middle].GetRow() < row)
				{
					low = middle + 1;
				}
				else
				{
					high = middle;
				}
			}
			return low;
		}
	}
}
