using A;

namespace A
{
	/// <summary>
	/// Loads the player's model for the camera controller. A digit in the model name is used as a
	/// variant marker.
	/// </summary>
	public sealed class RAB : KGB
	{
		private SAB _cameraController;

		private IMeshFactory _renderContext;

		private MKB _assets;

		private NF _boardType;

		public RAB(SAB cameraController, NF boardType)
		{
			_cameraController = cameraController;
			_boardType = boardType;
		}

		public void IK(IMeshFactory renderContext, MKB assets)
		{
			_renderContext = renderContext;
			_assets = assets;
		}

		public void QD(JGB facing)
		{
			this.IK(facing.cib(), facing.cic());
		}

		/// <summary>
		/// Loads the model named by modelName and hands it to the camera controller. modelName must
		/// contain at least one digit.
		/// </summary>
		public void IK(string modelName, float scale)
		{
			// The first digit found is removed from the name to get the base asset name. It is
			// then passed on as a variant when it differs from ZPB.A(25449).
			string digit = this.FindDigit(modelName);
			// Replace changes every copy of that digit character, not only the first one.
			string baseName = modelName.Replace(digit, ZPB.A(25449));
			LG model = _assets.buh.NK(baseName);
			PF instance = _assets.cjj().V(model);
			// The new instance starts hidden and disabled. SAB decides when it is shown.
			instance.MB(false);
			instance.OB(false);
			if (!digit.Equals(ZPB.A(25449))) {
				instance.RB(ZPB.A(25449), digit, _assets.buh.IK());
			}
			this._cameraController.IK(instance, scale);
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
