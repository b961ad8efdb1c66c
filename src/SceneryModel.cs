using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// A scenery model: one mesh, its bounding sphere, and a pool of draw entries so it can be
	/// drawn several times a frame. The bounds getter is a plain method.
	/// </summary>
	public sealed class SceneryModel
	{
		private MeshHandle _mesh;

		private BoundingSphere _boundingSphere;

		private List<DrawEntry> _entries = new List<DrawEntry>();

		private int _used;

		public SceneryModel(MeshHandle mesh, BoundingSphere boundingSphere)
		{
			_mesh = mesh;
			_boundingSphere = boundingSphere;
		}

		/// <summary>
		/// The next unused draw entry of this frame.
		/// </summary>
		public DrawEntry NextEntry()
		{
			if(_used == _entries.Count)
			{
				_entries.Add(new DrawEntry(this));
			}
			return _entries[_used++];
		}

		/// <summary>
		/// Frees all draw entries for the next frame.
		/// </summary>
		public void ResetEntries()
		{
			_used = 0;
		}

		/// <summary>
		/// Scenery meshes are static, so there is nothing to advance.
		/// </summary>
		public void Advance(float deltaTime)
		{
		}

		public void Draw(IMeshService renderer, Matrix transform)
		{
			renderer.Submit(_mesh, transform);
		}

		public void Teardown()
		{
			_entries.Clear();
			_used = 0;
			_mesh = null;
		}

		public BoundingSphere GetBoundingSphere()
		{
			return _boundingSphere;
		}
	}
}
