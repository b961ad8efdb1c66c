using A;

namespace A
{
	/// <summary>
	/// Animated sky with a gradient, a background layer and clouds.
	/// </summary>
	public sealed class JBB : KE
	{
		private KL _layout;

		private PV _sky;

		private MI _textures;

		public JBB()
		{
		}

		public void IK(FBB settings, K engine)
		{
			RK rK = engine.H();
			_textures = BM.A(ZPB.A(25522) + settings.B);
			_sky = PV.IK(rK, VI.TI.A, _textures);
			RV layers = _sky.IK().main.sky;
			FL fL = (FL)(object)layers.gradient.elementVisual;
			string text = ZPB.A(25531) + settings.A;
			fL.IK(_textures.B(text + ZPB.A(25544)));
			this.SetupBackground(settings, layers, text);
			this.SetupClouds(settings, layers, (SK)rK);
			SI sI = _sky.na.A();
			this.SetTexturePath(sI, ZPB.A(25522) + settings.B);
			_sky.IK().A();
		}

		private void SetTexturePath(SI element, string path)
		{
			// Sets the texture path on this element and on all its children, recursively.
			if((object)element.elementVisual is FL)
			{
				FL fL = (FL)(object)element.elementVisual;
				fL.texturePath = path;
			}
			int num = element.IK().D();
			for(int i = 0; i < num; i++)
			{
				SI sI = element.IK().E(i);
				this.SetTexturePath(sI, path);
			}
		}

		private void SetupClouds(FBB settings, RV layers, SK context)
		{
			TV clouds = layers.clouds;
			SI template = clouds.cloudRef;
			int num = 0;
			foreach(GBB item in settings.bao)
			{
				// Each cloud is a copy of the template. The template itself is removed afterwards.
				SI sI = template.IK(context);
				sI.name = ZPB.A(25569) + num++;
				((FL)(object)sI.elementVisual).IK(_textures.B(ZPB.A(25531) + item.A));
				sI.layout = (DJ)new HBB(item);
				((SI)clouds).IK().A(sI);
			}
			((SI)clouds).IK().B(template);
		}

		private void SetupBackground(FBB settings, RV layers, string prefix)
		{
			((FL)(object)layers.background.elementVisual).IK(_textures.B(prefix + ZPB.A(25580)));
			layers.background.layout = (DJ)new IBB(settings.ban);
		}

		public void Z(FI time)
		{
			_sky.YC(time.D());
		}

		public void YB()
		{
			_sky.JK();
		}
	}
}
