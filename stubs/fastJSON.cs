// Stand-in for the part of the fastJSON library's Reflection class that the project names.
namespace fastJSON
{
	internal sealed class Reflection
	{
		internal delegate object GenericGetter(object obj);
	}
}
