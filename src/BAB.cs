using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// A scenery model: one mesh, its bounding sphere, and a pool of draw entries so it can be
	/// drawn several times a frame. The bounds getter is a plain method.
	/// </summary>
	public sealed class BAB
	{
		private WF _mesh;

		private CF _boundingSphere;

		private List<DBB> _entries = new List<DBB>();

		private int _used;

		public BAB(WF mesh, CF boundingSphere)
		{
			_mesh = mesh;
			_boundingSphere = boundingSphere;
		}

		/// <summary>
		/// The next unused draw entry of this frame.
		/// </summary>
		public DBB A()
		{
			if(_used == _entries.Count)
			{
				_entries.Add(new DBB(this));
			}
			return _entries[_used++];
		}

		/// <summary>
		/// Frees all draw entries for the next frame.
		/// </summary>
		public void B()
		{
			_used = 0;
		}

		/// <summary>
		/// Scenery meshes are static, so there is nothing to advance.
		/// </summary>
		public void C(float deltaTime)
		{
		}

		public void E(IMeshService renderer, B transform)
		{
			renderer.Submit(_mesh, transform);
		}

		public void F()
		{
			_entries.Clear();
			_used = 0;
			_mesh = null;
		}

		public CF get_boundingSphere()
		{
			return _boundingSphere;
		}
	}
}
