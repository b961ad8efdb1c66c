using System.Collections.Generic;
using A;

namespace A
{
	/// <summary>
	/// Culls and draws scenery objects placed along the track.
	/// </summary>
	internal sealed class BBB
	{
		private const int MaxColumnDistance = 14;

		private const int VisibleRows = 22;

		private static B _parkedTransform;

		private QY _gameplayState;

		private BAB[] _models;

		private List<DBB> _drawList = new List<DBB>();

		public BBB(BAB[] models)
		{
			_models = models;
		}

		static BBB()
		{
			// The parked transform shrinks a model to 0.05 and pushes it to -50.
			_parkedTransform = global::A.B.E(0.05f);
			_parkedTransform.F(new G(0f, 0f, -50f));
		}

		public void A(QY gameplayState)
		{
			_gameplayState = gameplayState;
		}

		private void ClearDrawList()
		{
			_drawList.Clear();
		}

		private void ResetModels(IEnumerable<BAB> models)
		{
			foreach(BAB item in models)
			{
				item.B();
			}
		}

		private void UpdateModels(float deltaTime)
		{
			BAB[] array = _models;
			foreach(BAB bAB in array)
			{
				bAB.C(deltaTime);
			}
		}

		public void A(float deltaTime, ABB projection, LF camera)
		{
			if(FX.A == FX.EX.A)
			{
				return;
			}
			UpdateModels(deltaTime);
			CollectVisible(camera, projection);
		}

		private void CollectVisible(LF camera, ABB projection)
		{
			SY sY = _gameplayState.cfs();
			ClearDrawList();
			// Every model is first added parked. Visible copies are appended after it in the draw
			// list.
			ResetModels(_models);
			ParkModels();
			// The first visible row is the map offset plus the camera height measured in tiles.
			// The last is 22 rows further.
			float num = projection.mapOffset.aw + camera.I().bl / projection.A();
			float num2 = num + 22f;
			F savedOffset;
			// When the view starts before 0, the part wrapping past the end of the track is
			// collected with the offset shifted by the track length.
			if(num < 0f)
			{
				AddVisible(camera, 0f, num2, projection);
				savedOffset = projection.mapOffset;
				if(!IsWithinLength(sY))
				{
					projection.mapOffset = F.M(savedOffset, new F(0f, (float)(-sY.asy.atb)));
					AddVisible(camera, num + sY.asy.atb, (float)sY.asy.atb, projection);
				}
				// The offset is restored so later projection calls are unaffected.
				projection.mapOffset = savedOffset;
			}
			else
			{
				AddVisible(camera, num, num2, projection);
			}
		}

		private bool IsWithinLength(SY track)
		{
			LY lY = _gameplayState.cft().cfq();
			return lY.B() <= track.asy.atb;
		}

		private void ParkModels()
		{
			foreach(BAB model in _models)
			{
				AddToDrawList(model, _parkedTransform);
			}
		}

		private void AddVisible(LF camera, float from, float to, ABB projection)
		{
			VY vY = _gameplayState.cfs().objectList;
			UY[] array = vY.IK();
			// Starts one row early so objects that straddle the boundary are not dropped. The list
			// is assumed sorted by row, since the loop stops at the first item past to.
			int num = vY.IK(from - 1f);
			int num2 = array.Length;
			for(int i = num; i < num2; i++)
			{
				UY uY = array[i];
				if(uY.C() > to)
				{
					break;
				}
				if(uY.ath && IsInRange(uY, projection.mapOffset))
				{
					BAB bAB = _models[uY.B()];
					float angleX;
					float angleY;
					projection.A(new F(uY.B(), uY.C()), out angleX, out angleY);
					G position = projection.A(angleX, angleY, 0f);
					B transform = BuildTransform(uY, position, angleX, angleY);
					CF bounds = bAB.get_boundingSphere();
					CF sphere = new CF(G.A(bounds.jb, transform), uY.E() * bAB.get_boundingSphere().A());
					if(WE.A(camera.L(), sphere) != WE.VE.B)
					{
						// Objects above the plane are drawn. Objects below it are skipped only
						// when azm hides them from the camera.
						if(position.bl < 0f || !WE.A(sphere, CBB.azm, camera.I()))
						{
							AddToDrawList(bAB, transform);
						}
					}
				}
			}
		}

		public void A(IMeshService renderer)
		{
			// The draw list is only rendered in state C, and it is collected only when the state
			// is not A.
			if(FX.A != FX.EX.C)
			{
				return;
			}
			foreach(DBB current in _drawList)
			{
				current.A(renderer);
			}
		}

		private bool IsInRange(UY item, F offset)
		{
			// Objects more than 14 columns from the offset are skipped.
			return RE.K(item.B() - offset.av) <= 14f;
		}

		private B BuildTransform(UY item, G position, float angleX, float angleY)
		{
			B bZ = global::A.B.M(global::A.B.M(global::A.B.M(global::A.B.E(item.E()), global::A.B.D(-item.D())), global::A.B.ai(-angleY)), global::A.B.C(-angleX));
			bZ.F(position);
			return bZ;
		}

		private void AddToDrawList(BAB model, B transform)
		{
			DBB dBB = model.A();
			dBB.transformation = transform;
			_drawList.Add(dBB);
		}

		public void C()
		{
			BAB[] array = _models;
			foreach(BAB bAB in array)
			{
				bAB.F();
			}
		}
	}
}
