using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The player's model (costume) name and scale. Listeners hear when it changes.
	/// </summary>
	public sealed class JGB
	{
		private string _modelName;

		private float _scale;

		private List<KGB> _listeners = new List<KGB>();

		public JGB(string modelName, float scale)
		{
			_modelName = modelName;
			_scale = scale;
		}

		public string cib()
		{
			return _modelName;
		}

		public float cic()
		{
			return _scale;
		}

		public void IK(KGB listener)
		{
			_listeners.Add(listener);
		}

		public void JK(KGB listener)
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
			foreach(KGB listener in _listeners.ToArray())
			{
				listener.QD(this);
			}
		}
	}
}
