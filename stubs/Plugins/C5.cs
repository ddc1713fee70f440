// Stands in for C5, a library of generic collections: one game script imports the namespace C5 and
// uses nothing from it. C# has no empty namespaces, so the namespace holds an unused placeholder.
namespace C5
{
	class Placeholder
	{
	}
}
