/*
 * Pairs a member name with the reflection getter that reads its value.
 */
namespace fastJSON
{
	internal struct Getters
	{
		public string Name;
		public Reflection.GenericGetter Getter;
	}
}
