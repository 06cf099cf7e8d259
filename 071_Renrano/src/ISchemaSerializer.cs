/*
 * Declares a two-way contract that turns an ISerializeSchema into an IPayload and back.
 */
using Renrano.Data.Interface;

internal interface ISchemaSerializer
{
	IPayload Serialize(ISerializeSchema shema);
	ISerializeSchema Deserialize(IPayload payload);
}
