using System;
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Service registry: the start registers each service under the type its users ask for.
	/// </summary>
	public static class ServiceLocator
	{
		private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

		public static T Get<T>()
		{
			object service;
			services.TryGetValue(typeof(T), out service);
			return (T)service;
		}

		public static void Register<T>(T service)
		{
			services[typeof(T)] = service;
		}
	}
}
