using A;

namespace A
{
	/// <summary>
	/// A single draw entry: one model paired with its transform.
	/// </summary>
	public sealed class DrawEntry
	{
		private SceneryModel _model;

		private Matrix _transformation;

		private string _name;

		public DrawEntry(SceneryModel model)
		{
			_model = model;
		}

		public Matrix transformation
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

		public void Draw(IMeshService renderer)
		{
			_model.Draw(renderer, transformation);
		}
	}
}
