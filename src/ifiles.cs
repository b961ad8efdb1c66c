/*
 * Declares contracts in namespace A for building and submitting meshes, resolving services,
 * storing key-value data and notifying lifecycle listeners, plus small enums and a transition
 * struct. These declarations hold no state or logic, so the types that implement them supply all
 * behavior. IMeshService hands out an IMeshFactory, whose methods produce MeshHandle or
 * IEditableMesh objects. Those meshes are then submitted with a Matrix and, optionally, a
 * CameraLayer. IListenerRegistry collects ILifecycleListener instances, which receive the
 * OnActivated and OnDeactivated calls.
 */
using System;
using System.Collections.Generic;

namespace A {
	public interface IPairSource  
	{
		Vec3 GetFirst();
		
		Vec3 GetSecond();
	}
}
namespace A {
	public interface IMeshFactory  
	{
		MeshHandle Create(MaterialSource source, string name);
		
		/// <summary>
		/// Builds a mesh from raw float and int arrays in one call, whereas Create and
		/// CreateEditable start from only a MaterialSource and a name.
		/// </summary>
		MeshHandle CreateFromData(float[] positions, float[] coordinates, int[] indices, MaterialSource source, string name);
		
		IEditableMesh CreateEditable(MaterialSource source, string name);
	}
}
namespace A {
	public interface IServiceResolver  
	{
		/// <summary>
		/// The generic overload and the Type overload offer the same lookup, but the Type overload
		/// returns object, so callers must cast the result.
		/// </summary>
		T Resolve<T>();
		
		object Resolve(Type type);
	}
}
namespace A {
	internal interface ILifecycleListener  
	{
		void OnActivated();
		
		void OnDeactivated();
	}
}
namespace A {
	public enum Stage
	{
		/// <summary>
		/// Stage values are explicit from 0 to 4, so casts between Stage and int keep the same
		/// numbers even if members are reordered.
		/// </summary>
		First = 0, Second = 1, Third = 2, Fourth = 3, Fifth = 4
	}
}
namespace A {
	public interface IRefreshable  
	{
		void Refresh();
	}
}
namespace A {
	/// <summary>
	/// Extends MeshHandle, so an editable mesh can be passed anywhere a MeshHandle is expected.
	/// </summary>
	public interface IEditableMesh   : MeshHandle
	{
		void SetCounts(int first, int second);
		
		void Reserve(int first, int second);
		
		void GetElement(int index, ref Vec3 value);
		
		void SetCoordinates(int index, float x, float y);
		
		void Begin();
		
		void End();
		
		void SetData(List<float> positions, List<float> coordinates, List<int> indices);
		
		/// <summary>
		/// Unlike the List overload, this one also takes an offset and a count along with the
		/// arrays.
		/// </summary>
		void SetData(float[] positions, float[] coordinates, int[] indices, int offset, int count);
		
		void SetParts(RgbaColor[] parts, int count);
		
		void Apply();
		
		void SetSource(MaterialSource source);
	}
}
namespace A {
	internal interface IListenerRegistry  
	{
		void Register(ILifecycleListener listener);
		
		void Clear();
		
		List<UX> GetEntries();
		
		TrackerRegistry GetContext();
	}
}
namespace A {
	public interface IValueHolder  
	{
		void SetValue(int value);
		
		int GetValue();
		
		void Start();
		
		void Stop();
	}
}
namespace A {
	public interface IActivatable   : GameplayListener
	{
		void Open();
		
		void Initialize();
		
		void Configure(FrameClock settings);
	}
}
namespace A {
	public interface IGameFlow  
	{
		void Pause();
		
		void Resume();
		
		void Restart();
		
		void Exit();
		
		void Show();
		
		void Hide();
		
		int GetStatus();
	}
}
namespace A {
	public interface IMeshService  
	{
		IMeshFactory GetFactory();
		
		CameraLayer CreateLayer(LayerSettings settings);
		
		/// <summary>
		/// The two-argument overload omits the CameraLayer layer; the other lets the caller pick one.
		/// </summary>
		void Submit(MeshHandle mesh, Matrix target);
		
		void Submit(MeshHandle mesh, Matrix target, CameraLayer layer);
		
		void Release(RgbaColor part);
	}
}
namespace A {
	/// <summary>
	/// Extends Service, so a store can be used wherever a Service is expected.
	/// </summary>
	public interface IKeyValueStore   : Service
	{
		void Put(string key, string value);
		
		void Put(string key, byte[] value);
		
		string GetString(string key);
		
		byte[] GetBytes(string key);
		
		void Remove(string key);
	}
}
namespace A {
	public enum Phase
	{
		First = 0, Second = 1, Third = 2, Fourth = 3
	}
}
namespace A {
	/// <summary>
	/// Because this is a value type, assigning it copies every field, so changing a field on the
	/// copy leaves the original untouched.
	/// </summary>
	public struct TransitionData  
	{
		public UvRegion target;
		
		public float startValue;
		
		public float endValue;
		
		public int firstIndex;
		
		public int lastIndex;
		
		public int count;
		
		public bool enabled;
	}
}
namespace A {
	public interface IInterpolator  
	{
		ScreenRect Apply(ScreenRect value, float amount);
	}
}
namespace A {
	internal interface INamedRange  
	{
		string GetName();
		
		void SetRange(int start, int end);
	}
}
namespace A {
	public enum BinaryChoice
	{
		/// <summary>
		/// The explicit values 0 and 1 keep int casts stable if the members are reordered.
		/// </summary>
		First = 0, Second = 1
	}
}
