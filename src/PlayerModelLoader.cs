using A;

namespace A
{
	/// <summary>
	/// Loads the player's model for the camera controller. A digit in the model name is used as a
	/// variant marker.
	/// </summary>
	public sealed class PlayerModelLoader : PlayerModelListener
	{
		private PlayerDisplay _cameraController;

		private IMeshFactory _renderContext;

		private GameAssets _assets;

		private RgbaColor _boardType;

		public PlayerModelLoader(PlayerDisplay cameraController, RgbaColor boardType)
		{
			_cameraController = cameraController;
			_boardType = boardType;
		}

		public void SetAssets(IMeshFactory renderContext, GameAssets assets)
		{
			_renderContext = renderContext;
			_assets = assets;
		}

		public void OnModelChanged(PlayerModelSetting facing)
		{
			this.Load(facing.GetModelName(), facing.GetScale());
		}

		/// <summary>
		/// Loads the model named by modelName and hands it to the camera controller. modelName must
		/// contain at least one digit.
		/// </summary>
		public void Load(string modelName, float scale)
		{
			// The first digit found is removed from the name to get the base asset name. It is
			// then passed on as a variant when it differs from ZPB.A(25449).
			string digit = this.FindDigit(modelName);
			// Replace changes every copy of that digit character, not only the first one.
			string baseName = modelName.Replace(digit, ZPB.A(25449));
			ModelDefinition model = _assets.library.GetModel(baseName);
			ModelInstance instance = _assets.GetModelFactory().CreateInstance(model);
			// The new instance starts hidden and disabled. PlayerDisplay decides when it is shown.
			instance.SetShown(false);
			instance.SetEnabled(false);
			if (!digit.Equals(ZPB.A(25449))) {
				instance.SwapTextureVariant(ZPB.A(25449), digit, _assets.library.GetVariantAtlas());
			}
			this._cameraController.SetModel(instance, scale);
		}

		/// <summary>
		/// Returns the first decimal digit in name. If name has no digit, IndexOfAny returns -1 and
		/// Substring throws ArgumentOutOfRangeException.
		/// </summary>
		private string FindDigit(string name)
		{
			char[] array = new char[10]
			{
				'0',
				'1',
				'2',
				'3',
				'4',
				'5',
				'6',
				'7',
				'8',
				'9'
			};
			int num = name.IndexOfAny(array);
			return name.Substring(num, 1);
		}
	}
}
