using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The player's model (costume) name and scale. Listeners hear when it changes.
	/// </summary>
	public sealed class PlayerModelSetting
	{
		private string _modelName;

		private float _scale;

		private List<PlayerModelListener> _listeners = new List<PlayerModelListener>();

		public PlayerModelSetting(string modelName, float scale)
		{
			_modelName = modelName;
			_scale = scale;
		}

		public string GetModelName()
		{
			return _modelName;
		}

		public float GetScale()
		{
			return _scale;
		}

		public void AddListener(PlayerModelListener listener)
		{
			_listeners.Add(listener);
		}

		public void RemoveListener(PlayerModelListener listener)
		{
			_listeners.Remove(listener);
		}

		/// <summary>
		/// Changes the model and tells every listener.
		/// </summary>
		public void Change(string modelName, float scale)
		{
			_modelName = modelName;
			_scale = scale;
			foreach(PlayerModelListener listener in _listeners.ToArray())
			{
				listener.OnModelChanged(this);
			}
		}
	}
}
