using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace A
{
	/// <summary>
	/// Reads back what MessageWriter wrote into new instances of the listed types. A wrong envelope id or a
	/// type index outside the field's allowed list throws InvalidDataException.
	/// </summary>
	public sealed class MessageReader
	{
		public TMsg Read<TMsg>(BinaryReader reader) where TMsg : SerializableMessage
		{
			EnvelopeIdAttribute envelope = typeof(TMsg).GetCustomAttribute<EnvelopeIdAttribute>();
			if (envelope != null)
			{
				uint id = reader.ReadUInt32();
				if (id != envelope.Id)
				{
					throw new InvalidDataException("envelope id " + id + " is not " + typeof(TMsg).Name);
				}
			}
			return (TMsg)this.ReadFields(typeof(TMsg), reader);
		}

		/// <summary>
		/// Messages need no parameterless constructor: every [FieldTag] field is set from the stream.
		/// </summary>
		private SerializableMessage ReadFields(Type type, BinaryReader reader)
		{
			SerializableMessage message = (SerializableMessage)RuntimeHelpers.GetUninitializedObject(type);
			foreach (FieldInfo field in MessageWriter.Fields(type))
			{
				Type fieldType = field.FieldType;
				object value;
				if (fieldType == typeof(string))
				{
					value = reader.ReadBoolean() ? reader.ReadString() : null;
				}
				else if (fieldType == typeof(bool))
				{
					value = reader.ReadBoolean();
				}
				else if (fieldType == typeof(long))
				{
					value = reader.ReadInt64();
				}
				else if (fieldType == typeof(int))
				{
					value = reader.ReadInt32();
				}
				else if (fieldType.IsEnum)
				{
					value = Enum.ToObject(fieldType, reader.ReadInt32());
				}
				else if (typeof(IList).IsAssignableFrom(fieldType))
				{
					int count = reader.ReadInt32();
					IList list = count < 0 ? null : (IList)Activator.CreateInstance(fieldType);
					for (int i = 0; i < count; i++)
					{
						list.Add(this.ReadMessage(MessageWriter.Allowed(message, field), reader));
					}
					value = list;
				}
				else
				{
					value = this.ReadMessage(MessageWriter.Allowed(message, field), reader);
				}
				field.SetValue(message, value);
			}
			return message;
		}

		private SerializableMessage ReadMessage(Type[] allowed, BinaryReader reader)
		{
			int index = reader.ReadInt32();
			if (index < 0)
			{
				return null;
			}
			if (index >= allowed.Length)
			{
				throw new InvalidDataException("type index " + index + " is not in the field's list");
			}
			return this.ReadFields(allowed[index], reader);
		}
	}
}
