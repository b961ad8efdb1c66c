using A;

namespace A
{
	/// <summary>
	/// A single draw entry: one model paired with its transform.
	/// </summary>
	public sealed class DBB
	{
		private BAB _model;

		private B _transformation;

		private string _name;

		public DBB(BAB model)
		{
			_model = model;
		}

		public B transformation
		{
			get
			{
				return _transformation;
			}
			set
			{
				_transformation = value;
			}
		}

		public string name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public void A(IMeshService renderer)
		{
			_model.E(renderer, transformation);
		}
	}
}
