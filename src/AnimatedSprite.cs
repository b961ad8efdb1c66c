using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Animated sprite: a quad of the frame's size whose UVs step through the frames.
	/// </summary>
	public sealed class AnimatedSprite
	{
		private IEditableMesh _mesh;

		private List<SpriteFrame> _frames;

		private AnimationMode _animation;

		private int _step;

		private float _elapsed;

		private Vec2 _size;

		public AnimatedSprite(IMeshFactory factory, Vec2 frameUv, List<SpriteFrame> frames, AnimationMode animation, MaterialSource source)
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
			Vec3[] corners = new Vec3[4]
			{
				new Vec3(-_size.x / 2f, 0f, 0f),
				new Vec3(_size.x / 2f, 0f, 0f),
				new Vec3(_size.x / 2f, _size.y, 0f),
				new Vec3(-_size.x / 2f, _size.y, 0f)
			};
			for(int i = 0; i < 4; i++)
			{
				_mesh.GetElement(i, ref corners[i]);
			}
			_mesh.Begin();
			// An empty frame list throws here, because the list indexer rejects every index when
			// Count is 0.
			this.ShowFrame();
		}

		public Vec2 size
		{
			get
			{
				return _size;
			}
		}

		public void Advance(float deltaTime)
		{
			_elapsed += deltaTime;
			int step = _step;
			// Several frames can pass in one call, and leftover time carries over. With 0.1 s
			// frames and 0.25 s elapsed, two steps are taken and 0.05 s is kept. Durations must be
			// positive, or this loop never exits.
			while(_elapsed >= _frames[_animation.GetFrame(_frames.Count, _step)].GetDuration())
			{
				_elapsed -= _frames[_animation.GetFrame(_frames.Count, _step)].GetDuration();
				_step++;
			}
			if(step != _step)
			{
				this.ShowFrame();
			}
		}

		public void Draw(IMeshService renderer, Matrix transform)
		{
			renderer.Submit(_mesh, transform);
		}

		public void Restart()
		{
			_step = 0;
			_elapsed = 0f;
			this.ShowFrame();
		}

		private void ShowFrame()
		{
			UvRegion region = _frames[_animation.GetFrame(_frames.Count, _step)].GetRegion();
			// Vertex 0 sits at y = 0 but gets max.y, so v runs against the quad's y.
			_mesh.SetCoordinates(0, region.min.x, region.max.y);
			_mesh.SetCoordinates(1, region.max.x, region.max.y);
			_mesh.SetCoordinates(2, region.max.x, region.min.y);
			_mesh.SetCoordinates(3, region.min.x, region.min.y);
			_mesh.End();
		}
	}
}
