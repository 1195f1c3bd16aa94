/*
 * Conversion hooks: Deserialize turns a string into an object, and Serialize does the reverse.
 */
namespace fastJSON
{
	public delegate object Deserialize(string data);

	public delegate string Serialize(object data);
}
