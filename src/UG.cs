using System;
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Service registry: the start registers each service under the type its users ask for.
	/// </summary>
	public static class UG
	{
		private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

		public static T A<T>()
		{
			object service;
			services.TryGetValue(typeof(T), out service);
			return (T)service;
		}

		public static void B<T>(T service)
		{
			services[typeof(T)] = service;
		}
	}
}
