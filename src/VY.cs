using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The objects placed on a track, sorted by row.
	/// </summary>
	public sealed class VY
	{
		private UY[] _items;

		public VY(List<UY> items)
		{
			_items = items.ToArray();
		}

		public UY[] IK()
		{
			return _items;
		}

		/// <summary>
		/// The index of the first object at or after row, or the count when there is none.
		/// </summary>
		public int IK(float row)
		{
			int low = 0;
			int high = _items.Length;
			while(low < high)
			{
				int middle = (low + high) / 2;
				if(_items[middle].C() < row)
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
