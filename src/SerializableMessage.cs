namespace A
{
	/// <summary>
	/// A message the serializer can write and read. GetAllowedTypes() gives, per field tag, the concrete types a
	/// list or interface-typed field may hold (index = FieldTag tag); other slots are null.
	/// </summary>
	public interface SerializableMessage
	{
		System.Type[][] GetAllowedTypes();
	}
}
