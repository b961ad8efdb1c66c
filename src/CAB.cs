using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Animated sprite: a quad of the frame's size whose UVs step through the frames.
	/// </summary>
	public sealed class CAB
	{
		private IEditableMesh _mesh;

		private List<DAB> _frames;

		private YZ _animation;

		private int _step;

		private float _elapsed;

		private F _size;

		public CAB(IMeshFactory factory, F frameUv, List<DAB> frames, YZ animation, SF source)
		{
			_frames = frames;
			_animation = animation;
			_size = frameUv;
			_mesh = factory.CreateEditable(source, null);
			_mesh.SetCounts(4, 6);
			int[] indices = new int[6] { 0, 1, 2, 0, 2, 3 };
			for(int i = 0; i < 6; i++)
			{
				_mesh.Reserve(i, indices[i]);
			}
			// The quad is centred on x and stands on y = 0.
			G[] corners = new G[4]
			{
				new G(-_size.av / 2f, 0f, 0f),
				new G(_size.av / 2f, 0f, 0f),
				new G(_size.av / 2f, _size.aw, 0f),
				new G(-_size.av / 2f, _size.aw, 0f)
			};
			for(int i = 0; i < 4; i++)
			{
				_mesh.GetElement(i, ref corners[i]);
			}
			_mesh.Begin();
			this.ShowFrame();
		}

		public F size
		{
			get
			{
				return _size;
			}
		}

		public void A(float deltaTime)
		{
			_elapsed += deltaTime;
			int step = _step;
			while(_elapsed >= _frames[_animation.A(_frames.Count, _step)].B())
			{
				_elapsed -= _frames[_animation.A(_frames.Count, _step)].B();
				_step++;
			}
			if(step != _step)
			{
				this.ShowFrame();
			}
		}

		public void A(IMeshService renderer, B transform)
		{
			renderer.Submit(_mesh, transform);
		}

		public void A()
		{
			_step = 0;
			_elapsed = 0f;
			this.ShowFrame();
		}

		private void ShowFrame()
		{
			AG region = _frames[_animation.A(_frames.Count, _step)].A();
			_mesh.SetCoordinates(0, region.jz.av, region.ka.aw);
			_mesh.SetCoordinates(1, region.ka.av, region.ka.aw);
			_mesh.SetCoordinates(2, region.ka.av, region.jz.aw);
			_mesh.SetCoordinates(3, region.jz.av, region.jz.aw);
			_mesh.End();
		}
	}
}
