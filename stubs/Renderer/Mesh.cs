// Stand-in for the engine's mesh (not the project's code): it keeps the counts, indices, vertex
// positions, UVs and transformation it is given, and counts how often the UVs are uploaded.
using System;
using System.Collections.Generic;
using A;

namespace Renderer
{
	public sealed class Mesh : IEditableMesh
	{
		public readonly MaterialSource source;

		public readonly string name;

		public Matrix transformation = Matrix.Identity();

		public int[] indices = new int[0];

		public Vec3[] positions = new Vec3[0];

		public float[] uvs = new float[0];

		public int uvUploads;

		public Mesh(MaterialSource source, string name)
		{
			this.source = source;
			this.name = name;
		}

		public void SetTransformation(Matrix transformation)
		{
			this.transformation = transformation;
		}

		/// <summary>Sizes the mesh: first vertices, second indices.</summary>
		public void SetCounts(int first, int second)
		{
			positions = new Vec3[first];
			uvs = new float[first * 2];
			indices = new int[second];
		}

		/// <summary>Sets index slot first to vertex second.</summary>
		public void Reserve(int first, int second)
		{
			indices[first] = second;
		}

		/// <summary>Sets the position of vertex index.</summary>
		public void GetElement(int index, ref Vec3 value)
		{
			positions[index] = value;
		}

		public void SetCoordinates(int index, float x, float y)
		{
			uvs[index * 2] = x;
			uvs[index * 2 + 1] = y;
		}

		/// <summary>Uploads the positions.</summary>
		public void Begin()
		{
		}

		/// <summary>Uploads the UVs.</summary>
		public void End()
		{
			uvUploads++;
		}

		public void SetData(List<float> positions, List<float> coordinates, List<int> indices)
		{
			throw new NotSupportedException();
		}

		public void SetData(float[] positions, float[] coordinates, int[] indices, int offset, int count)
		{
			throw new NotSupportedException();
		}

		public void SetParts(RgbaColor[] parts, int count)
		{
			throw new NotSupportedException();
		}

		public void Apply()
		{
			throw new NotSupportedException();
		}

		public void SetSource(MaterialSource source)
		{
			throw new NotSupportedException();
		}

		public string Describe()
		{
			return (name ?? ((Assets.Material)source).material.name) + " (" + positions.Length + " vertices)";
		}
	}
}
