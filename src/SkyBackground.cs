using A;

namespace A
{
	/// <summary>
	/// Animated sky with a gradient, a background layer and clouds.
	/// </summary>
	public sealed class SkyBackground : BaseObject
	{
		private KL _layout;

		private SkyScreen _sky;

		private SpriteAtlas _textures;

		public SkyBackground()
		{
		}

		public void Build(WorldSettings settings, GameEngine engine)
		{
			RootContext rK = engine.GetUiRoot();
			_textures = AtlasRegistry.Get(ZPB.A(25522) + settings.textureSet);
			_sky = SkyScreen.Create(rK, InterfaceScreen.Signature.A, _textures);
			SkyLayers layers = _sky.GetPage().main.sky;
			SpriteVisual fL = (SpriteVisual)layers.gradient.elementVisual;
			string text = ZPB.A(25531) + settings.skyName;
			fL.SetSprite(_textures.GetSprite(text + ZPB.A(25544)));
			this.SetupBackground(settings, layers, text);
			this.SetupClouds(settings, layers, rK);
			Element sI = _sky.pageWrapper.GetRoot();
			this.SetTexturePath(sI, ZPB.A(25522) + settings.textureSet);
			_sky.GetPage().ShowScreen();
		}

		private void SetTexturePath(Element element, string path)
		{
			// Sets the texture path on this element and on all its children, recursively.
			if(element.elementVisual is SpriteVisual)
			{
				SpriteVisual fL = (SpriteVisual)element.elementVisual;
				fL.texturePath = path;
			}
			int num = element.GetManager().GetCount();
			for(int i = 0; i < num; i++)
			{
				Element sI = element.GetManager().GetChild(i);
				this.SetTexturePath(sI, path);
			}
		}

		private void SetupClouds(WorldSettings settings, SkyLayers layers, UiContext context)
		{
			CloudLayer clouds = layers.clouds;
			Element template = clouds.cloudRef;
			int num = 0;
			foreach(CloudSettings item in settings.clouds)
			{
				// Each cloud is a copy of the template. The template itself is removed afterwards.
				Element sI = template.Clone(context);
				sI.name = ZPB.A(25569) + num++;
				((SpriteVisual)sI.elementVisual).SetSprite(_textures.GetSprite(ZPB.A(25531) + item.spriteName));
				sI.layout = new CloudLayout(item);
				clouds.GetManager().Add(sI);
			}
			clouds.GetManager().Remove(template);
		}

		private void SetupBackground(WorldSettings settings, SkyLayers layers, string prefix)
		{
			((SpriteVisual)layers.background.elementVisual).SetSprite(_textures.GetSprite(prefix + ZPB.A(25580)));
			layers.background.layout = new BackgroundLayout(settings.backgroundOffset);
		}

		public void Advance(FrameClock time)
		{
			_sky.Frame(time.GetDelta());
		}

		public void Teardown()
		{
			_sky.Close();
		}
	}
}
