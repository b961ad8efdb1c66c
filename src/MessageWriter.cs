using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;

namespace A
{
	/// <summary>
	/// Writes a message in the binary format: an envelope's EnvelopeId id first, then every [FieldTag] field in
	/// tag order. Strings carry a presence flag, lists a count (-1 for null), and each message
	/// value the index of its concrete type in the field's allowed list (-1 for null) followed by
	/// its own fields.
	/// </summary>
	public sealed class MessageWriter
	{
		public void Write(SerializableMessage message, BinaryWriter writer)
		{
			EnvelopeIdAttribute envelope = message.GetType().GetCustomAttribute<EnvelopeIdAttribute>();
			if (envelope != null)
			{
				writer.Write(envelope.Id);
			}
			this.WriteFields(message, writer);
			writer.Flush();
		}

		/// <summary>
		/// The [FieldTag] fields of a message type, in tag order.
		/// </summary>
		internal static FieldInfo[] Fields(Type type)
		{
			return type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Where((field) => field.GetCustomAttribute<FieldTagAttribute>() != null)
				.OrderBy((field) => field.GetCustomAttribute<FieldTagAttribute>().Tag)
				.ToArray();
		}

		/// <summary>
		/// The types a field's message values may have: its [AllowedTypes] list, else the slot of GetAllowedTypes() for its
		/// tag, else the field's own (element) type when that is a class.
		/// </summary>
		internal static Type[] Allowed(SerializableMessage message, FieldInfo field)
		{
			AllowedTypesAttribute listed = field.GetCustomAttribute<AllowedTypesAttribute>();
			if (listed != null)
			{
				return listed.Types;
			}
			int tag = field.GetCustomAttribute<FieldTagAttribute>().Tag;
			Type[][] table = message.GetAllowedTypes();
			if (table != null && tag < table.Length && table[tag] != null)
			{
				return table[tag];
			}
			Type type = field.FieldType.IsGenericType ? field.FieldType.GetGenericArguments()[0] : field.FieldType;
			return type.IsClass && !type.IsAbstract ? new Type[] { type } : new Type[0];
		}

		private void WriteFields(SerializableMessage message, BinaryWriter writer)
		{
			foreach (FieldInfo field in Fields(message.GetType()))
			{
				object value = field.GetValue(message);
				Type type = field.FieldType;
				if (type == typeof(string))
				{
					writer.Write(value != null);
					if (value != null)
					{
						writer.Write((string)value);
					}
				}
				else if (type == typeof(bool))
				{
					writer.Write((bool)value);
				}
				else if (type == typeof(long))
				{
					writer.Write((long)value);
				}
				else if (type == typeof(int) || type.IsEnum)
				{
					writer.Write(Convert.ToInt32(value));
				}
				else if (typeof(IList).IsAssignableFrom(type))
				{
					IList list = (IList)value;
					writer.Write(list == null ? -1 : list.Count);
					if (list != null)
					{
						foreach (object item in list)
						{
							this.WriteMessage((SerializableMessage)item, Allowed(message, field), field, writer);
						}
					}
				}
				else
				{
					this.WriteMessage((SerializableMessage)value, Allowed(message, field), field, writer);
				}
			}
		}

		private void WriteMessage(SerializableMessage message, Type[] allowed, FieldInfo field, BinaryWriter writer)
		{
			if (message == null)
			{
				writer.Write(-1);
				return;
			}
			int index = Array.IndexOf(allowed, message.GetType());
			if (index < 0)
			{
				throw new InvalidOperationException(message.GetType().Name + " is not listed for field " + field.DeclaringType.Name + "." + field.Name);
			}
			writer.Write(index);
			this.WriteFields(message, writer);
		}
	}
}
