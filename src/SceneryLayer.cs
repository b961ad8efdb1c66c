using System.Collections.Generic;
using A;

namespace A
{
	/// <summary>
	/// Culls and draws scenery objects placed along the track.
	/// </summary>
	internal sealed class SceneryLayer
	{
		private const int MaxColumnDistance = 14;

		private const int VisibleRows = 22;

		private static Matrix _parkedTransform;

		private GameplayState _gameplayState;

		private SceneryModel[] _models;

		private List<DrawEntry> _drawList = new List<DrawEntry>();

		public SceneryLayer(SceneryModel[] models)
		{
			_models = models;
		}

		static SceneryLayer()
		{
			// The parked transform shrinks a model to 0.05 and pushes it to -50.
			_parkedTransform = Matrix.Scale(0.05f);
			_parkedTransform.SetTranslation(new Vec3(0f, 0f, -50f));
		}

		public void SetGameplayState(GameplayState gameplayState)
		{
			_gameplayState = gameplayState;
		}

		private void ClearDrawList()
		{
			_drawList.Clear();
		}

		private void ResetModels(IEnumerable<SceneryModel> models)
		{
			foreach(SceneryModel item in models)
			{
				item.ResetEntries();
			}
		}

		private void UpdateModels(float deltaTime)
		{
			SceneryModel[] array = _models;
			foreach(SceneryModel bAB in array)
			{
				bAB.Advance(deltaTime);
			}
		}

		public void Advance(float deltaTime, SphereProjection projection, CameraLayer camera)
		{
			if(SceneryRendering.mode == SceneryRendering.Mode.A)
			{
				return;
			}
			UpdateModels(deltaTime);
			CollectVisible(camera, projection);
		}

		private void CollectVisible(CameraLayer camera, SphereProjection projection)
		{
			Track sY = _gameplayState.GetTrack();
			ClearDrawList();
			// Every model is first added parked. Visible copies are appended after it in the draw
			// list.
			ResetModels(_models);
			ParkModels();
			// The first visible row is the map offset plus the camera height measured in tiles.
			// The last is 22 rows further.
			float num = projection.mapOffset.y + camera.GetPosition().y / projection.GetTileSize();
			float num2 = num + 22f;
			Vec2 savedOffset;
			// When the view starts before 0, the part wrapping past the end of the track is
			// collected with the offset shifted by the track length.
			if(num < 0f)
			{
				AddVisible(camera, 0f, num2, projection);
				savedOffset = projection.mapOffset;
				if(!IsWithinLength(sY))
				{
					projection.mapOffset = Vec2.Add(savedOffset, new Vec2(0f, (float)(-sY.mapSize.height)));
					AddVisible(camera, num + sY.mapSize.height, (float)sY.mapSize.height, projection);
				}
				// The offset is restored so later projection calls are unaffected.
				projection.mapOffset = savedOffset;
			}
			else
			{
				AddVisible(camera, num, num2, projection);
			}
		}

		private bool IsWithinLength(Track track)
		{
			TrackProgress lY = _gameplayState.GetPlayer().GetProgress();
			return lY.GetY() <= track.mapSize.height;
		}

		private void ParkModels()
		{
			foreach(SceneryModel model in _models)
			{
				AddToDrawList(model, _parkedTransform);
			}
		}

		private void AddVisible(CameraLayer camera, float from, float to, SphereProjection projection)
		{
			PlacedObjectList vY = _gameplayState.GetTrack().objectList;
			PlacedObject[] array = vY.GetItems();
			// Starts one row early so objects that straddle the boundary are not dropped. The list
			// is assumed sorted by row, since the loop stops at the first item past to.
			int num = vY.FindFirstAtRow(from - 1f);
			int num2 = array.Length;
			for(int i = num; i < num2; i++)
			{
				PlacedObject uY = array[i];
				if(uY.GetRow() > to)
				{
					break;
				}
				if(uY.active && IsInRange(uY, projection.mapOffset))
				{
					SceneryModel bAB = _models[uY.GetColumn()];
					float angleX;
					float angleY;
					projection.GetCellAngles(new Vec2(uY.GetColumn(), uY.GetRow()), out angleX, out angleY);
					Vec3 position = projection.GetSpherePoint(angleX, angleY, 0f);
					Matrix transform = BuildTransform(uY, position, angleX, angleY);
					BoundingSphere bounds = bAB.GetBoundingSphere();
					BoundingSphere sphere = new BoundingSphere(Vec3.Transform(bounds.centre, transform), uY.GetScale() * bAB.GetBoundingSphere().GetRadius());
					if(Culling.TestFrustum(camera.GetViewProjection(), sphere) != Culling.Intersection.B)
					{
						// Objects above the plane are drawn. Objects below it are skipped only
						// when groundSphere hides them from the camera.
						if(position.y < 0f || !Culling.IsOccluded(sphere, Board.groundSphere, camera.GetPosition()))
						{
							AddToDrawList(bAB, transform);
						}
					}
				}
			}
		}

		public void Render(IMeshService renderer)
		{
			// The draw list is only rendered in state C, and it is collected only when the state
			// is not A.
			if(SceneryRendering.mode != SceneryRendering.Mode.C)
			{
				return;
			}
			foreach(DrawEntry current in _drawList)
			{
				current.Draw(renderer);
			}
		}

		private bool IsInRange(PlacedObject item, Vec2 offset)
		{
			// Objects more than 14 columns from the offset are skipped.
			return FloatMath.Abs(item.GetColumn() - offset.x) <= 14f;
		}

		private Matrix BuildTransform(PlacedObject item, Vec3 position, float angleX, float angleY)
		{
			Matrix bZ = Matrix.Multiply(Matrix.Multiply(Matrix.Multiply(Matrix.Scale(item.GetScale()), Matrix.RotationZ(-item.GetRotation())), Matrix.RotationX(-angleY)), Matrix.RotationY(-angleX));
			bZ.SetTranslation(position);
			return bZ;
		}

		private void AddToDrawList(SceneryModel model, Matrix transform)
		{
			DrawEntry dBB = model.NextEntry();
			dBB.transformation = transform;
			_drawList.Add(dBB);
		}

		public void Teardown()
		{
			SceneryModel[] array = _models;
			foreach(SceneryModel bAB in array)
			{
				bAB.Teardown();
			}
		}
	}
}
